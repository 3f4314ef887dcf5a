// The example shell: it does the host program's part for the storm-water tool and no more. It
// holds the map's layers, the node network types and the engine stand-ins as services, offers
// its main menu as the site that modules fill and a floating workspace, and loads the module.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CABDevExpress.ExtensionKit;
using LANNOLOR.Amelia.DataModule.Services.DataTables;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.MapView.Interface.Services;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.Tools.Engines;
using LANNOLOR.Amelia.Tools.Interface.Services;
using LANNOLOR.Amelia.Tools.StormWater;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Utility;

namespace ExampleShell
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(CreateShell(new WorkItem(), args));
        }

        /// <summary>Sets up the root work item and returns the main window, module loaded.</summary>
        public static Form CreateShell(WorkItem root, string[] files)
        {
            MapLayers map = new MapLayers();
            foreach (string file in files)
                AddLayer(map, file);
            root.Services.Add<IMapViewLayers>(map);
            Domains.Define("msm_Node", "NetTypeNo", "Storm water", "Waste water", "Combined");
            root.Services.Add<IAutoConnection>(new AutoConnectionEngine());
            root.Services.Add<IAutoLabeling>(new AutoLabelingEngine());
            root.Services.Add<ICrsGeneration>(new CrsGenerationEngine());
            root.Services.Add<ILateralSnap>(new LateralSnapEngine());

            Form main = new Form();
            main.Text = "Example shell";
            main.Size = new System.Drawing.Size(700, 500);
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem mapMenu = new ToolStripMenuItem("Map");
            ToolStripMenuItem toolsMenu = new ToolStripMenuItem("Storm water");
            mapMenu.DropDownItems.Add("Add layer...", null, delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                if (dialog.ShowDialog(main) == DialogResult.OK)
                    AddLayer(root, dialog.FileName);
            });
            menu.Items.Add(mapMenu);
            menu.Items.Add(toolsMenu);
            main.MainMenuStrip = menu;
            main.Controls.Add(menu);

            root.UIExtensionSites.RegisterSite(UIExtensionSiteNames.MainMenu, toolsMenu.DropDownItems);
            root.Workspaces[WorkspaceNames.FloatingWorkspace] = new FloatingWorkspace();
            root.Items.AddNew<StormWaterModule>("StormWaterModule").Load();
            return main;
        }

        /// <summary>Adds the file to the map and tells the tools, as the map does.</summary>
        public static void AddLayer(WorkItem root, string file)
        {
            AddLayer((MapLayers)root.Services.Get<IMapViewLayers>(), file);
            root.EventTopics["topic://Symbology/SymbologySettingModified"].Fire(root,
                new DataEventArgs<Dictionary<string, IProjectData>>(new Dictionary<string, IProjectData>()));
        }

        /// <summary>A .dfs2 file is a grid layer, any other a custom layer.</summary>
        private static void AddLayer(MapLayers map, string file)
        {
            string path = Path.GetFullPath(file);
            map.AddLayer(Path.GetFileName(path), path, path.EndsWith(".dfs2", StringComparison.OrdinalIgnoreCase));
        }
    }
}

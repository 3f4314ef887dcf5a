using System.Windows.Forms;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Tools.StormWaterTool.Properties;
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    /// <summary>
    /// The module that the shell loads: one menu item per panel, each opening its panel floating.
    /// </summary>
    public class StormWaterModule : ModuleInit
    {
        private WorkItem _rootWorkItem;

        [ServiceDependency]
        public WorkItem RootWorkItem
        {
            set { _rootWorkItem = value; }
        }

        public override void Load()
        {
            AddPanel<AutoConnectionForm>(Resources.StormWater_Auto_Title);
            AddPanel<CrsGenerationForm>(Resources.StormWater_CRS_Title);
            AddPanel<LateralSnappingForm>(Resources.StormWater_Lateral_Title);
            AddPanel<AutoLabelingForm>(Resources.StormWater_Labeling_Title);
        }

        /// <summary>
        /// The click builds the view, and with it its presenter, in a new child work item under
        /// the id that StormWater.OnCloseView removes.
        /// </summary>
        private void AddPanel<TView>(string text)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += delegate
            {
                WorkItem workItem = _rootWorkItem.WorkItems.AddNew<WorkItem>();
                TView view = workItem.SmartParts.AddNew<TView>("CatchmentView");
                workItem.Workspaces[WorkspaceNames.FloatingWorkspace].Show(view);
            };
            _rootWorkItem.UIExtensionSites[UIExtensionSiteNames.MainMenu].Add(item);
        }
    }
}

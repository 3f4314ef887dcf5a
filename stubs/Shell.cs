// Stand-in for the modelling shell's interface assemblies: the presenter base, the names of
// the shell's menu site and floating workspace, the map's layer service with a map that holds
// the layers it is given, the data module's domains, and the tool service contracts. The shell
// itself is a whole host program and is not rebuilt. Written from how the storm-water tool
// calls it.
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.Infrastructure.Interface
{
    public static class UIExtensionSiteNames
    {
        public const string MainMenu = "MainMenu";
    }

    public static class WorkspaceNames
    {
        public const string FloatingWorkspace = "FloatingWorkspace";
    }

    public class StatusInfoEventArgs : EventArgs
    {
        public StatusInfoEventArgs(string msg)
        {
            Msg = msg;
        }

        public string Msg { get; private set; }
    }

    public abstract class Presenter<TView>
    {
        private TView _view;

        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public TView View
        {
            get { return _view; }
            set
            {
                _view = value;
                OnViewSet();
            }
        }

        public virtual void OnViewReady()
        {
        }

        public virtual void OnCloseView()
        {
        }

        protected virtual void OnViewSet()
        {
        }

        /// <summary>
        /// Closes the view in the workspaces and drops this presenter's subscriptions, so that a
        /// closed panel takes no more events.
        /// </summary>
        protected void CloseView()
        {
            foreach (Microsoft.Practices.CompositeUI.SmartParts.IWorkspace workspace in WorkItem.Workspaces.Values)
                workspace.Close(View);
            WorkItem.EventTopics.RemoveSubscriber(this);
        }
    }
}

namespace LANNOLOR.Amelia.MapView.Interface.Services
{
    public interface IMapViewLayers
    {
        string[] GetMzLayerNames();
        string[] GetCustomLayerNames();
        string GetLayerFilePath(string layerName);
    }

    /// <summary>A map that holds the layers it is given: grid layers and custom layers.</summary>
    public class MapLayers : IMapViewLayers
    {
        private readonly List<string> _gridLayers = new List<string>();
        private readonly List<string> _customLayers = new List<string>();
        private readonly Dictionary<string, string> _filePaths = new Dictionary<string, string>();

        /// <summary>Adds a layer; filePath is null for a layer with no file.</summary>
        public void AddLayer(string name, string filePath, bool grid)
        {
            (grid ? _gridLayers : _customLayers).Add(name);
            _filePaths[name] = filePath;
        }

        public string[] GetMzLayerNames()
        {
            return _gridLayers.ToArray();
        }

        public string[] GetCustomLayerNames()
        {
            return _customLayers.ToArray();
        }

        public string GetLayerFilePath(string layerName)
        {
            string filePath;
            _filePaths.TryGetValue(layerName, out filePath);
            return filePath;
        }
    }
}

namespace LANNOLOR.Amelia.DataModule.Services.DataTables
{
    public class Domain
    {
        public Domain(object[] values)
        {
            Values = values;
        }

        public object[] Values { get; private set; }
        public int Count { get { return Values.Length; } }
    }

    /// <summary>The value domains of table columns, as the shell defines them.</summary>
    public static class Domains
    {
        private static readonly Dictionary<string, Domain> _domains = new Dictionary<string, Domain>();

        public static void Define(string table, string column, params object[] values)
        {
            _domains[table + "." + column] = new Domain(values);
        }

        /// <summary>The column's domain, or null when the shell defines none.</summary>
        public static Domain GetDomainForTableColumn(string table, string column, object filter)
        {
            Domain domain;
            _domains.TryGetValue(table + "." + column, out domain);
            return domain;
        }
    }
}

namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public interface IProjectData
    {
    }
}

namespace LANNOLOR.Amelia.Tools.ToolCommon
{
    public class Parameters
    {
    }
}

namespace LANNOLOR.Amelia.Tools.Interface.Services
{
    public interface IAutoConnection
    {
        void setFromNodes(int fromNodes);
        void setToNodes(int toNodes);
        void setLevelOffset(double levelOffset);
        void setLinkPrefix(string linkPrefix);
        void setLinkType(string linkType);
        void setSearchRadius(double searchRadius);
        void setSearcRadiousType(string searchRadiusType);
        int processConnector(WorkItem workItem, bool previewMode);
    }

    public interface IAutoLabeling
    {
        int ProcessLabeling(WorkItem workItem, bool previewMode, int layer, string exampleText, string prefix,
                            string suffix, int startNumber, int minimumDigits);
        string FormatLabel(string prefix, int number, int digits, string suffix);
    }

    public interface ICrsGeneration
    {
        string DemLayer { get; set; }
        string CrsShapes { get; set; }
        int CrsPoints { get; set; }
        double WallHeight { get; set; }
        double MaxSegmentLength { get; set; }
        double DepthSlot { get; set; }
        int PointsPerCrs { get; set; }
        bool UpdateLinks { get; set; }
        bool CreateSlot { get; set; }
        bool GenerateCrs(WorkItem workItem, bool previewMode);
    }

    public interface ILateralSnap
    {
        bool DoLateralSnap(WorkItem workItem, bool previewMode, string demFile, double distance, bool invertLevels,
                           bool groundLevels);
    }

    public interface ICatchmentSlope
    {
    }
}

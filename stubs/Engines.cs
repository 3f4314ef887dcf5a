// Stand-in for the shell's storm-water engines, which are not rebuilt: each run prints one line
// naming every value it was given, the preview mode last, reports progress on "StatusUpdate"
// through the work item it was handed, and returns success, or failure once a test has set Fail.
using System;
using System.Globalization;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Tools.Interface.Services;
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.Tools.Engines
{
    public abstract class EngineStandIn
    {
        private const int Steps = 3;

        public bool Fail { get; set; }

        /// <summary>Prints the line with the preview mode, reports "start3", three steps and "finished".</summary>
        protected bool Run(WorkItem workItem, bool previewMode, string format, params object[] values)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, format, values) + " preview=" + previewMode);
            workItem.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("start" + Steps));
            for (int step = 1; step <= Steps; step++)
                workItem.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("step " + step));
            workItem.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("finished"));
            return !Fail;
        }
    }

    public class AutoConnectionEngine : EngineStandIn, IAutoConnection
    {
        private int _fromNodes, _toNodes;
        private double _levelOffset, _searchRadius;
        private string _linkPrefix, _linkType, _searchRadiusType;

        public void setFromNodes(int fromNodes) { _fromNodes = fromNodes; }
        public void setToNodes(int toNodes) { _toNodes = toNodes; }
        public void setLevelOffset(double levelOffset) { _levelOffset = levelOffset; }
        public void setLinkPrefix(string linkPrefix) { _linkPrefix = linkPrefix; }
        public void setLinkType(string linkType) { _linkType = linkType; }
        public void setSearchRadius(double searchRadius) { _searchRadius = searchRadius; }
        public void setSearcRadiousType(string searchRadiusType) { _searchRadiusType = searchRadiusType; }

        public int processConnector(WorkItem workItem, bool previewMode)
        {
            return Run(workItem, previewMode, "processConnector fromNodes={0} toNodes={1} linkType={2} searchRadius={3} searchRadiusType={4} linkPrefix={5} levelOffset={6}",
                       _fromNodes, _toNodes, _linkType, _searchRadius, _searchRadiusType, _linkPrefix, _levelOffset) ? 0 : -1;
        }
    }

    public class AutoLabelingEngine : EngineStandIn, IAutoLabeling
    {
        public int ProcessLabeling(WorkItem workItem, bool previewMode, int layer, string exampleText, string prefix,
                                   string suffix, int startNumber, int minimumDigits)
        {
            return Run(workItem, previewMode, "ProcessLabeling layer={0} exampleText={1} prefix={2} suffix={3} startNumber={4} minimumDigits={5}",
                       layer, exampleText, prefix, suffix, startNumber, minimumDigits) ? 0 : -1;
        }

        /// <summary>Prefix, the number padded with zeros to at least digits digits, suffix.</summary>
        public string FormatLabel(string prefix, int number, int digits, string suffix)
        {
            return prefix + number.ToString("D" + digits, CultureInfo.InvariantCulture) + suffix;
        }
    }

    public class CrsGenerationEngine : EngineStandIn, ICrsGeneration
    {
        public string DemLayer { get; set; }
        public string CrsShapes { get; set; }
        public int CrsPoints { get; set; }
        public double WallHeight { get; set; }
        public double MaxSegmentLength { get; set; }
        public double DepthSlot { get; set; }
        public int PointsPerCrs { get; set; }
        public bool UpdateLinks { get; set; }
        public bool CreateSlot { get; set; }

        public bool GenerateCrs(WorkItem workItem, bool previewMode)
        {
            return Run(workItem, previewMode, "GenerateCrs CrsShapes={0} DemLayer={1} CrsPoints={2} PointsPerCrs={3} MaxSegmentLength={4} WallHeight={5} DepthSlot={6} UpdateLinks={7} CreateSlot={8}",
                       CrsShapes, DemLayer, CrsPoints, PointsPerCrs, MaxSegmentLength, WallHeight, DepthSlot, UpdateLinks, CreateSlot);
        }
    }

    public class LateralSnapEngine : EngineStandIn, ILateralSnap
    {
        public bool DoLateralSnap(WorkItem workItem, bool previewMode, string demFile, double distance, bool invertLevels,
                                  bool groundLevels)
        {
            return Run(workItem, previewMode, "DoLateralSnap demFile={0} distance={1} invertLevels={2} groundLevels={3}",
                       demFile, distance, invertLevels, groundLevels);
        }
    }
}

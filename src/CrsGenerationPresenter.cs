/*
 * Presenter for the cross-section generation view. It supplies the floating dock layout and runs
 * the ICrsGeneration service from the work item. RunEngine maps a CrsGenerationParameters object
 * onto the service's properties, and several names differ between the two: maxDistance becomes
 * MaxSegmentLength, writeIDtoLink becomes UpdateLinks and createCrs becomes CreateSlot. It then
 * calls GenerateCrs and hands its boolean result back to the caller.
 */
namespace LANNOLOR.Amelia.Tools.StormWater
{
    using System.IO;

    using CABDevExpress.SmartPartInfos;

    using LANNOLOR.Amelia.Tools.Interface.Services;
    using LANNOLOR.Amelia.Tools.StormWaterTool.Properties;

    using Microsoft.Practices.CompositeUI.SmartParts;

    using global::System;


    // presenter class gets a smart part info object which contains all the information
    // on how the view should be displayed (e.g. docked, floating, left, right etc.)
    public class CrsGenerationPresenter : StormWater
    {

        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The as-cast gives null for info types that are not DockManagerSmartPartInfo, and
            // that null is returned without any layout set.
            DockManagerSmartPartInfo info = Activator.CreateInstance(smartPartInfoType) as DockManagerSmartPartInfo;

            if (info != null)
            {
                info.Title = Resources.StormWater_CRS_Title;
                info.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                info.FloatSize = new global::System.Drawing.Size(460, 316);
                info.FloatLocation = new global::System.Drawing.Point(100, 100);
            }

            return info;
        }

        public bool RunEngine(String configFileLoaded, CrsGenerationParameters param, bool bPreviewMode)
        {
            ICrsGeneration crsGeneration = WorkItem.Services.Get<ICrsGeneration>();
            if (configFileLoaded.Trim().Length <= 4)
            {
                if (!File.Exists(configFileLoaded))
                {
                    String tempFile = Path.GetTempFileName();
                    String txtFile = tempFile.Replace(".tmp", ".txt");
                    File.Delete(tempFile);
                }
            }
            // All properties are assigned before GenerateCrs, which is called with the work item and
            // the caller's preview mode.
            crsGeneration.DemLayer = param.demLayer;
            crsGeneration.CrsShapes = param.crsShapes;
            crsGeneration.CrsPoints = param.crsPoints;
            crsGeneration.WallHeight = param.wallHeight;
            crsGeneration.MaxSegmentLength = param.maxDistance;
            crsGeneration.DepthSlot = param.depthSlot;
            crsGeneration.PointsPerCrs = param.pointsPerCrs;
            crsGeneration.UpdateLinks = param.writeIDtoLink;
            crsGeneration.CreateSlot = param.createCrs;

            // A false result from GenerateCrs returns false and a true result returns true, so the
            // method reports exactly what GenerateCrs reports.
            if (crsGeneration.GenerateCrs(WorkItem, bPreviewMode) == false)
                       
                return false;
            return true;
        }

    }
}

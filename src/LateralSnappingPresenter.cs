/*
 * Presenter for the lateral snapping dialog. It supplies the floating dock layout for the view and
 * runs the ILateralSnap service from the work item. RunEngine passes the DEM path, snapping
 * distance and both overwrite flags from LateralSnappingParameters straight to DoLateralSnap,
 * together with the preview flag, and returns its result.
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
    public class LateralSnappingPresenter : StormWater
    {

        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Null is returned for info types that are not DockManagerSmartPartInfo.
            DockManagerSmartPartInfo info = Activator.CreateInstance(smartPartInfoType) as DockManagerSmartPartInfo;

            if (info != null)
            {
                info.Title = Resources.StormWater_Lateral_Title;
                info.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                info.FloatSize = new global::System.Drawing.Size(400, 210);
                info.FloatLocation = new global::System.Drawing.Point(100, 100);
            }

            return info;
        }

        public bool RunEngine(String configFileLoaded, LateralSnappingParameters param, bool bPreviewMode)
        {
            ILateralSnap lateralSnappingService = WorkItem.Services.Get<ILateralSnap>();
            if (configFileLoaded.Trim().Length <= 4)
            {
                if (!File.Exists(configFileLoaded))
                {
                    String tempFile = Path.GetTempFileName();
                    String txtFile = tempFile.Replace(".tmp", ".txt");
                    File.Delete(tempFile);
                }
            }

            // The invert-level flag goes before the ground-level flag; the form fills them from
            // chkInvertLevels and chkGroundLevels.
            if (!lateralSnappingService.DoLateralSnap(WorkItem, bPreviewMode, param.demLayer, param.snappingDistance,
                                  param.overWriteInvertLevel, param.overWriteGroundLevel))
                return false;
            return true;
        }

    }
}

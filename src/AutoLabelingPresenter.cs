/*
 * Presenter for the auto-labeling view. It supplies the floating dock layout for the view and
 * forwards labeling work to the IAutoLabeling service taken from the work item. RunEngine unpacks
 * an AutoLabelingParameters object into one ProcessLabeling call together with the preview flag.
 * FormatLabel passes prefix, number, digit count and suffix straight to the same service and
 * returns the string it builds.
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
    public class AutoLabelingPresenter : StormWater
    {
        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // An info type other than DockManagerSmartPartInfo gives null, which is returned
            // unchanged.
            DockManagerSmartPartInfo info = Activator.CreateInstance(smartPartInfoType) as DockManagerSmartPartInfo;

            if (info != null)
            {
                info.Title = Resources.StormWater_Labeling_Title;
                info.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                info.FloatSize = new global::System.Drawing.Size(496, 288);
                info.FloatLocation = new global::System.Drawing.Point(100, 100);
            }

            return info;
        }

        public bool RunEngine(String configFileLoaded, AutoLabelingParameters param, bool bPreviewMode)
        {
            IAutoLabeling autoLabeling = WorkItem.Services.Get<IAutoLabeling>();
            if (configFileLoaded.Trim().Length <= 4)
            {
                if (!File.Exists(configFileLoaded))
                {
                    String tempFile = Path.GetTempFileName();
                    String txtFile = tempFile.Replace(".tmp", ".txt");
                    File.Delete(tempFile);
                }
            }

            // A negative ProcessLabeling result means failure; zero or more means success.
            if (autoLabeling.ProcessLabeling(WorkItem, bPreviewMode, param.layer, param.exampleText, param.labelPrefix,
                                             param.labelSuffix, param.startNumber, param.minimumDigits) < 0) return false;
            return true;
        }
        public String FormatLabel(String prefix, int number, int digits, String suffix )
        {
            // The service is looked up again on each call rather than kept in a field, so this
            // works only once the work item is set.
            IAutoLabeling autoLabeling = WorkItem.Services.Get<IAutoLabeling>();
            return(autoLabeling.FormatLabel(prefix, number, digits, suffix));
        }

    }
}

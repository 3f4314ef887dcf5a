/*
 * Presenter for the auto-connection view. It fills a combo box with the values of the NetTypeNo
 * column domain of the msm_Node table. It also supplies the floating dock layout for the view and
 * runs the IAutoConnection service from the work item. RunEngine copies each field of an
 * AutoConnectionParameters object into the service through its setters and then starts processing
 * with the work item and the preview flag. A negative result from processConnector is reported as
 * false.
 */
namespace LANNOLOR.Amelia.Tools.StormWater
{
    using System.IO;
    using System.Windows.Forms;

    using CABDevExpress.SmartPartInfos;

    using LANNOLOR.Amelia.DataModule.Services.DataTables;
    using LANNOLOR.Amelia.Tools.Interface.Services;
    using LANNOLOR.Amelia.Tools.StormWaterTool.Properties;

    using Microsoft.Practices.CompositeUI.SmartParts;

    using global::System;

    // presenter class gets a smart part info object which contains all the information
    // on how the view should be displayed (e.g. docked, floating, left, right etc.)
    public class AutoConnectionPresenter : StormWater
    {
        public void FillDomains(ComboBox cb)
        {
            Domain domainNetworkType = Domains.GetDomainForTableColumn("msm_Node", "NetTypeNo", null);
            // Values are appended in the domain's own order and nothing is cleared first, so
            // filling the same combo box twice lists each value twice.
            for (int i = 0; i < domainNetworkType.Count; i++)
                cb.Items.Add(domainNetworkType.Values[i]);

         }


        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The as-cast yields null for any type that is not a DockManagerSmartPartInfo, and
            // that null is returned with no layout settings applied.
            DockManagerSmartPartInfo info = Activator.CreateInstance(smartPartInfoType) as DockManagerSmartPartInfo;

            if (info != null)
            {
                info.Title = Resources.StormWater_Auto_Title;
                info.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                info.FloatSize = new global::System.Drawing.Size(546, 260);
                info.FloatLocation = new global::System.Drawing.Point(100, 100);
            }

            return info;
        }

        public bool RunEngine(String configFileLoaded, AutoConnectionParameters param, bool bPreviewMode)
        {
            // Get returns the IAutoConnection registered in this work item; the setter calls below
            // use it without a null check.
            IAutoConnection autoconnect = WorkItem.Services.Get<IAutoConnection>();
            if (configFileLoaded.Trim().Length <= 4)
            {
                if (!File.Exists(configFileLoaded))
                {
                    String tempFile = Path.GetTempFileName();
                    String txtFile = tempFile.Replace(".tmp", ".txt");
                    File.Delete(tempFile);
                }
            }
            // The seven setters must all run before processConnector, which receives only the work
            // item and the preview flag.
            autoconnect.setFromNodes(param.fromNodes );
            autoconnect.setToNodes(param.toNodes );
            autoconnect.setLevelOffset(param.levelOffset );
            autoconnect.setLinkPrefix(param.linkPrefix );
            autoconnect.setLinkType (param.linkType );
            autoconnect.setSearchRadius(param.SearchRadius);
            autoconnect.setSearcRadiousType(param.SearcRadiousType);

            // Only a negative return counts as failure, so a result of 0 still returns true.
            if( autoconnect.processConnector(WorkItem, bPreviewMode) < 0) 
                return false;
            return true;
        }

    }
}

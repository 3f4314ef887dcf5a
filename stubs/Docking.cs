// Stand-in for the docking library and its CAB extension: the docking styles, the smart part
// info that a panel gives for docking, and a workspace that shows each panel in a floating
// window. Written from how the storm-water tool calls it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }
}

namespace CABDevExpress.SmartPartInfos
{
    public class DockManagerSmartPartInfo : ISmartPartInfo
    {
        public string Title { get; set; }
        public DevExpress.XtraBars.Docking.DockingStyle Dock { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
    }
}

namespace CABDevExpress.ExtensionKit
{
    /// <summary>Shows each smart part in its own floating window.</summary>
    public class FloatingWorkspace : IWorkspace
    {
        private readonly Dictionary<object, Form> _windows = new Dictionary<object, Form>();

        /// <summary>
        /// Takes title, size and location from the smart part's DockManagerSmartPartInfo.
        /// </summary>
        public void Show(object smartPart)
        {
            DockManagerSmartPartInfo info = null;
            ISmartPartInfoProvider provider = smartPart as ISmartPartInfoProvider;
            if (provider != null)
                info = provider.GetSmartPartInfo(typeof(DockManagerSmartPartInfo)) as DockManagerSmartPartInfo;
            if (info == null)
                info = new DockManagerSmartPartInfo();

            Form window = new Form();
            window.Text = info.Title;
            window.StartPosition = FormStartPosition.Manual;
            window.Location = info.FloatLocation;
            window.Size = info.FloatSize;
            Control control = (Control)smartPart;
            control.Dock = DockStyle.Fill;
            window.Controls.Add(control);
            window.FormClosed += delegate { _windows.Remove(smartPart); };
            _windows[smartPart] = window;
            window.Show();
        }

        public void Close(object smartPart)
        {
            Form window;
            if (smartPart != null && _windows.TryGetValue(smartPart, out window))
                window.Close();
        }
    }
}

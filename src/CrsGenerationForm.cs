/*
 * Hosts a panel that collects settings for generating CRS from a CRS shape layer and a DEM layer,
 * then passes them to a presenter to run. The injected presenter fills both layer lists and runs
 * the engine, and the form stores its own settings in a shared CrsGenerationParameters. Every
 * input change calls _UpdateExecutionButtons, which enables OK only while the current values would
 * parse. On OK, _SetScope copies the controls into _param before RunEngine is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CABDevExpress.ExtensionKit;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.Tools.StormWaterTool.Properties;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using System.Globalization;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    public partial class CrsGenerationForm : UserControl, IStormWaterView, ISmartPartInfoProvider
    {
        private CrsGenerationPresenter _presenter;
        /// <summary>
        /// One tooltip instance is shared by both combo boxes; each SetToolTip call sets the text
        /// for that control only.
        /// </summary>
        private readonly ToolTip _toolTip;
        /// <summary>
        /// This object is reused for every OK click, so a field whose text box fails to parse keeps
        /// whatever value it held before.
        /// </summary>
        private CrsGenerationParameters _param = new CrsGenerationParameters();

        public CrsGenerationForm()
        {
            InitializeComponent();
            _toolTip = new ToolTip();
        }

        /// <summary>
        /// The object builder creates a new presenter and assigns it here, and the setter links it
        /// back to this view. The setter must run before Load, because the load handler and
        /// GetSmartPartInfo dereference _presenter.
        /// </summary>
        [CreateNew]
        public CrsGenerationPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }

        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }

        void CrsGeneration_Load(object sender, EventArgs e)
        {
            // Order matters: the presenter is started before _FillForm calls FillLayers. OK is
            // evaluated last, after the defaults and lists are in place.
            _presenter.OnViewReady();
            _presenter.Startup();
            _FillForm();
            _UpdateExecutionButtons();
        }


        public void EnableRunBtn()
        {
        }

        public ProgressBar UpdateProgress()
        {
            return progressBar;
        }

        private void _FillForm()
        {
            // string.Format uses the current culture, which is the same culture the parsers use.
            // For example, 10 becomes "10.0" or "10,0", and either form parses back in its own
            // culture.
            txtMaxDistance.Text = string.Format("{0:F1}", 10);
            txtHeight.Text = string.Format("{0:F1}", 5);
            txtDepthSlot.Text = string.Format("{0:F2}", 0.01);
            _UpdateLayersList();
            _EnableDisableControls();
        }


        private void _handleSlopeValueAndUnitBeforeClickOKXML()
        {
        }

        private void _LoadSettings()
        {
            try
            {
                _UpdateLayersList();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds both layer lists when symbology changes or a layer is removed, then checks Run
        /// again. Handlers run on the UI thread, so the combo boxes can be updated directly.
        /// </summary>
        [EventSubscription("topic://Symbology/SymbologySettingModified", ThreadOption.UserInterface)]
        [EventSubscription("topic://SymbologyViewModule/SymbologyRemoveLayerEvent", ThreadOption.UserInterface)]
        public void OnSymbologySettingModified(object sender, DataEventArgs<Dictionary<string, IProjectData>> args)
        {
            _UpdateLayersList();
            _UpdateExecutionButtons();
        }

        private void _UpdateLayersList()
        {
            // Each list is filtered by file extension: DEM grids use dfs2 and CRS shapes use shp.
            _presenter.FillLayers(cbxDEM, "dfs2");
            _presenter.FillLayers(cbxCrsLayer, "shp");
        }

        private void _SaveAllParams()
        {
            _SetScope();
        }

        private void _SetScope()
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            _param.crsShapes = cbxCrsLayer.Text;
            _param.demLayer = cbxDEM.Text;

            double doubleValue;
            int intValue;
            if (int.TryParse(txtPointsprCrs.Text, NumberStyles.Integer, ci, out intValue))
                _param.pointsPerCrs = intValue;

            // The engine flag is 0 for a fixed point count and 1 for spacing by maximum distance.
            _param.crsPoints = radSegments.Checked ? 0 : 1;

            if (double.TryParse(txtMaxDistance.Text, NumberStyles.Float, ci, out doubleValue))
                _param.maxDistance = doubleValue;

            if (double.TryParse(txtHeight.Text, NumberStyles.Float, ci, out doubleValue))
                _param.wallHeight = doubleValue;

            if (double.TryParse(txtDepthSlot.Text, NumberStyles.Float, ci, out doubleValue))
                _param.depthSlot = Convert.ToDouble(txtDepthSlot.Text, ci);

            _param.writeIDtoLink = chkUpdateLinks.Checked;
            _param.createCrs = chkCreateSlot.Checked;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCloseView();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _SaveAllParams();

            // When RunEngine reports failure, the view stays open so the user can change the
            // settings and retry.
            if (_presenter != null && !_presenter.RunEngine("txtConfigFile.Text", _param, false))
            {
                return;
            }
            _presenter.OnCloseView();
        }

        private void chkCreateSlot_CheckedChanged(object sender, EventArgs e)
        {
            _EnableDisableControls();
            _UpdateExecutionButtons();
        }

        private void _EnableDisableControls()
        {
            // Disabling a box does not exempt it from validation. Depth and height are always
            // parsed, while points and distance are parsed only when their radio button is
            // selected.
            txtDepthSlot.Enabled = chkCreateSlot.Checked;
            txtPointsprCrs.Enabled = radSegments.Checked;
            txtMaxDistance.Enabled = radMaxDistance.Checked;
        }

        private void radSegments_CheckedChanged(object sender, EventArgs e)
        {
            _EnableDisableControls();
            _UpdateExecutionButtons();
        }


        private void _UpdateExecutionButtons()
        {
            double doubleValue;
            int intValue;
            CultureInfo ci = CultureInfo.CurrentCulture;
            Boolean btnOKon = true;

            // Each layer needs a selection, and its displayed text must also name a file that
            // exists on disk.
            if (cbxCrsLayer.SelectedIndex < 0) btnOKon = false;
            if (!File.Exists(cbxCrsLayer.Text)) btnOKon = false;
            if (cbxDEM.SelectedIndex < 0) btnOKon = false;
            if (!File.Exists(cbxDEM.Text)) btnOKon = false;
            if (!double.TryParse(txtMaxDistance.Text, NumberStyles.Float, ci, out doubleValue) && radMaxDistance.Checked) btnOKon = false;
            if (!double.TryParse(txtHeight.Text, NumberStyles.Float, ci, out doubleValue)) btnOKon = false;
            if (!double.TryParse(txtDepthSlot.Text, NumberStyles.Float, ci, out doubleValue)) btnOKon = false;
            // The else branch also runs when radSegments is off, but the inner check then does
            // nothing. With segments selected, "1" or "1501" disables OK, while "2" or "1500"
            // keeps it enabled.
            if (!int.TryParse(txtPointsprCrs.Text, NumberStyles.Integer, ci, out intValue) && radSegments.Checked)
                btnOKon = false;
            else
            {
                if (intValue < 2 || intValue > 1500)
                    if (radSegments.Checked) btnOKon = false;
            }

            btnOK.Enabled = btnOKon;
        }

        private void cbxCrsLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tooltip repeats the full item text, which may be longer than the combo box can
            // show.
            _toolTip.SetToolTip(cbxCrsLayer, cbxCrsLayer.SelectedItem.ToString());
            _UpdateExecutionButtons();
        }

        private void cbxDEM_SelectedIndexChanged(object sender, EventArgs e)
        {
            _toolTip.SetToolTip(cbxDEM, cbxDEM.SelectedItem.ToString());
            _UpdateExecutionButtons();
        }

        private void radMaxDistance_CheckedChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

        private void txtPointsprCrs_TextChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

        private void txtMaxDistance_TextChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

        private void txtDepthSlot_TextChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }
    }
}

/*
 * A panel that gathers the settings for automatic node labels: a shp map layer, a prefix, a
 * suffix, a start number and a minimum digit count. It passes them to its presenter, which runs
 * the engine. The presenter comes in through the [CreateNew] setter before Load fires. Load then
 * readies the presenter, fills the layer list and sets the OK button. Every text edit goes through
 * one parser, so the sample label and the OK button always judge the numbers the same way.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Globalization;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    public partial class AutoLabelingForm : UserControl, IStormWaterView, ISmartPartInfoProvider
    {
        private AutoLabelingPresenter _presenter;
        private AutoLabelingParameters _param = new AutoLabelingParameters();

        public AutoLabelingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The building work item sets this before Load. Setting it also makes this form the
        /// presenter's view, which the presenter needs before OnViewReady.
        /// </summary>
        [CreateNew]
        public AutoLabelingPresenter Presenter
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

        public void EnableRunBtn()
        {
        }

        /// <summary>
        /// Hands the caller the form's own progress bar, which the designer leaves hidden.
        /// </summary>
        public ProgressBar UpdateProgress()
        {
            return progressBar;
        }

        private void AutoLabeling_Load(object sender, EventArgs e)
        {
            // The presenter is readied and started before _FillForm asks it for the layers.
            _presenter.OnViewReady();
            _presenter.Startup();
            _FillForm();
            _UpdateExecutionButtons();
        }

        /// <summary>
        /// The map layer list takes shp layers; the example shows the first label.
        /// </summary>
        private void _FillForm()
        {
            _presenter.FillLayers(cbxLayer, "shp");
            _UpdateExample();
        }

        /// <summary>
        /// Start number and minimum digits must read as whole numbers of 0 or more.
        /// </summary>
        private bool _ReadNumbers(out int startNumber, out int digits)
        {
            // The current culture with NumberStyles.Integer accepts surrounding spaces and a sign.
            // So "-1" parses, but the >= 0 test then fails it; "12" and "3" give true with 12 and
            // 3.
            CultureInfo ci = CultureInfo.CurrentCulture;
            // Set first because && can stop before the second TryParse assigns digits, and an out
            // parameter must be set on every path.
            digits = 0;
            return int.TryParse(txtStartNumber.Text, NumberStyles.Integer, ci, out startNumber) && startNumber >= 0
                && int.TryParse(txtDigits.Text, NumberStyles.Integer, ci, out digits) && digits >= 0;
        }

        private void _UpdateExample()
        {
            int startNumber, digits;
            // A number that does not read blanks the sample instead of showing a wrong one.
            lblExample.Text = _ReadNumbers(out startNumber, out digits)
                ? _presenter.FormatLabel(txtPrefix.Text, startNumber, digits, txtSuffix.Text)
                : "";
        }

        private void _SetScope()
        {
            int startNumber, digits;
            // The result is dropped: OK is enabled only while both numbers read, so a click
            // arrives with parsed values. If the read fails, digits stays 0.
            _ReadNumbers(out startNumber, out digits);
            // The index within the combo list, or -1 when nothing is chosen.
            _param.layer = cbxLayer.SelectedIndex;
            _param.exampleText = lblExample.Text;
            _param.labelPrefix = txtPrefix.Text;
            _param.labelSuffix = txtSuffix.Text;
            _param.startNumber = startNumber;
            _param.minimumDigits = digits;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCloseView();
        }

        /// <summary>
        /// When RunEngine returns false, the panel stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _SetScope();
            if (_presenter != null && !_presenter.RunEngine("txtConfigFile.Text", _param, false))
            {
                return;
            }
            _presenter.OnCloseView();
        }

        /// <summary>
        /// Run is enabled only while a layer is chosen and both numbers read.
        /// </summary>
        private void _UpdateExecutionButtons()
        {
            int startNumber, digits;
            // For example, with a layer chosen, start "5" and an empty digits box give false,
            // because an empty string does not parse.
            btnOK.Enabled = cbxLayer.SelectedIndex >= 0 && _ReadNumbers(out startNumber, out digits);
        }

        private void cbxLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

        /// <summary>
        /// Shared by all four text boxes, so any edit refreshes both the sample and the button.
        /// </summary>
        private void txtLabel_TextChanged(object sender, EventArgs e)
        {
            _UpdateExample();
            _UpdateExecutionButtons();
        }
    }
}

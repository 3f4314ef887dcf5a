/*
 * Lets the user choose source and target node groups, a search radius, a link type, a name prefix
 * and a level offset for automatically connecting nodes, then hands them to a presenter. The
 * presenter is injected through the Presenter property, which also registers this control as its
 * view, so it must be set before Load runs. On load the presenter fills the node lists, and every
 * edit of a text box re-checks whether OK may be pressed. OK copies the fields into one
 * AutoConnectionParameters object, runs the presenter's engine with it and closes the view.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using System.Linq;
using Microsoft.Practices.CompositeUI;
using System.Globalization;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    public partial class AutoConnectionForm :UserControl, IStormWaterView, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set only through the Presenter setter; GetSmartPartInfo and the Load handler dereference
        /// it.
        /// </summary>
        private AutoConnectionPresenter _presenter;
        /// <summary>
        /// Reused across OK clicks, so a field that fails to parse keeps its earlier value.
        /// </summary>
        private AutoConnectionParameters _param = new AutoConnectionParameters();

        #region construct
        public AutoConnectionForm()
        {
            InitializeComponent();
        }

        [CreateNew]
        public AutoConnectionPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Get information about this smart part from the presenter.
        /// </summary>
        /// <param name="smartPartInfoType">
        /// Type to retrieve information
        /// </param>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }
        #endregion

        #region method

        public void EnableRunBtn()
        {
            
        }
        

        /// <summary>
        /// Returns the progress bar.
        /// </summary>
        public ProgressBar UpdateProgress()
        {
            return progressBar;
        }
        #endregion


        #region Event Handler
        /// <summary>
        /// When the control is loaded, we call this to set the information in the dialog
        /// </summary>
        private void AutoConnection_Load(object sender, EventArgs e)
        {
            // The presenter is told the view is ready and started before any combo box is filled
            // from it.
            _presenter.OnViewReady();
            _presenter.Startup();
            _FillForm();
            _UpdateExecutionButtons();
        }

        /// <summary>
        /// Fill Edit Groupss and set defaults
        /// </summary>
        private void _FillForm()
        {
            _presenter.FillDomains(cbxFromNodes);
            _presenter.FillDomains(cbxToNodes);

            // Setting SelectedIndex 0 throws ArgumentOutOfRangeException if the list is empty
            // after FillDomains.
            cbxFromNodes.SelectedIndex = 0;
            cbxToNodes.SelectedIndex = 0;
            cbxLinkType.SelectedIndex = 0;

            // Formatted with the current culture, for example "0.0" or "0,0", so it parses back
            // with the same culture used in _SetScope and _UpdateExecutionButtons.
            txtRadius.Text = string.Format("{0:F1}", 0);
            txtOffset.Text = string.Format("{0:F1}", 0);
        }

        /// <summary>
        /// Save all parameters to internal storage.
        /// </summary>
        private void _SaveAllParams()
        {
            _SetScope();
        }

        /// <summary>
        /// Store the selected & default common parameters
        /// </summary>
        private void _SetScope()
        {
            
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Indices into the combo box lists are stored, not the displayed texts.
            _param.fromNodes = cbxFromNodes.SelectedIndex;
            _param.toNodes = cbxToNodes.SelectedIndex;
          
            double offset;
            // An unparsable offset leaves levelOffset unchanged rather than resetting it.
            if (double.TryParse(txtOffset.Text, NumberStyles.Float, culture, out offset))
            {
                _param.levelOffset = offset;
            }
            _param.linkPrefix = tbxLinkPrefix.Text;
            _param.linkType = cbxLinkType.Text;

            _param.SearchRadius = Convert.ToDouble(txtRadius.Text, culture);
            double radius;
            if (double.TryParse(txtRadius.Text, NumberStyles.Float, culture, out radius))
            {
                _param.SearchRadius = radius;
            }
            //-- A radios type
            _param.SearcRadiousType = cbxRadiusUnit.Text;
            
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCloseView();
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            _SaveAllParams();

            if (_presenter != null)
            {
                _presenter.RunEngine("txtConfigFile.Text", _param, false);
            }

            _presenter.OnCloseView();
        }

        /// <summary>
        /// Update whether execution is possible.
        /// </summary>
        private void _UpdateExecutionButtons()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            
            double temp;
            bool ok = true;

            // When TryParse fails, temp becomes 0, so the sign check below leaves ok as already
            // set; for example "-1.5" parses but is then rejected by the sign check.
            if (!double.TryParse(txtRadius.Text, NumberStyles.Float, culture, out temp))
            {
                ok = false;
            }
            if (temp < 0)
            {
                ok = false;
            }

            // Same rules for the offset: it must parse and be zero or more.
            if (!double.TryParse(txtOffset.Text, NumberStyles.Float, culture, out temp))
            {
                ok = false;
            }
            if (temp < 0)
            {
                ok = false;
            }
            
            // OK is enabled only when both radius and offset are non-negative numbers; the prefix
            // is not checked.
            btnOK.Enabled = ok;
        }


        #endregion

        private void txtOffset_TextChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

        private void txtRadius_TextChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

        private void tbxLinkPrefix_TextChanged(object sender, EventArgs e)
        {
            // Re-runs the same radius and offset check, which does not look at the prefix text.
            _UpdateExecutionButtons();
        }
    }
}

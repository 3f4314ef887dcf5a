/*
 * Dialog control for lateral snapping that collects a DEM grid, a snapping distance and two
 * checkboxes for updating invert and ground levels. It hands these to its presenter to run. The
 * presenter is injected through the Presenter setter, which also registers this control as its
 * view. On Load the presenter is readied and started before the DEM list is filled, because
 * filling the list needs the map layer service that Startup fetches. OK stays disabled until an
 * existing DEM file is chosen and the distance parses as a non-negative number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using LANNOLOR.Amelia.Tools.StormWaterTool.Properties;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using System.Globalization;
using System.IO;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    public partial class LateralSnappingForm : UserControl, IStormWaterView, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set only through the Presenter setter; Load, Cancel and the event handlers use it
        /// without a null check, so it must be injected before the control loads.
        /// </summary>
        LateralSnappingPresenter _presenter;
        private readonly ToolTip _toolTip;
        /// <summary>
        /// Reused across OK clicks, so a distance that fails to parse keeps the value from an
        /// earlier click, or the default on the first one.
        /// </summary>
        private LateralSnappingParameters _param = new LateralSnappingParameters();

        public LateralSnappingForm()
        {
            InitializeComponent();
            _toolTip = new ToolTip();
        }

        public void EnableRunBtn()
        {
        }

        /// <summary>
        /// CreateNew has the object builder create a fresh presenter for this view, and the setter
        /// links the two both ways.
        /// </summary>
        [CreateNew]
        public LateralSnappingPresenter Presenter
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

        public ProgressBar UpdateProgress()
        {
            return progressBar;
        }

        private void LateralSnapping_Load(object sender, EventArgs e)
        {
            // Startup must come before _FillForm, because FillLayers leaves the list empty while
            // the presenter has no map layer service.
            _presenter.OnViewReady();
            _presenter.Startup();
            _FillForm();
            _UpdateExecutionButtons();
        }


        private void _FillForm()
        {
            _UpdateLayersList();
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
            catch { }
        }

        #region Event Handlers

        /// <summary>
        /// Both a symbology change and a layer removal rebuild the DEM list, so a removed grid does
        /// not stay selectable, and Run is checked again against the emptied selection.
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
            // Only layers whose file path ends in dfs2 are offered, and each item is the full file
            // path, which _UpdateExecutionButtons later checks with File.Exists.
            _presenter.FillLayers(cbxDEM, "dfs2");
        }

        #endregion

        private void _SaveAllParams()
        {
            _SetScope();
        }

        private void _SetScope()
        {
            CultureInfo currentCu = CultureInfo.CurrentCulture;
            _param.demLayer = cbxDEM.Text;
            double snappingDistance;
            // Parsing uses the current culture, so a value such as 2,5 is accepted only where the
            // comma is the decimal separator.
            if (Double.TryParse(tbxSnappingDistance.Text, NumberStyles.Float, currentCu, out snappingDistance))
            {
                _param.snappingDistance =  snappingDistance;
            }
            _param.overWriteInvertLevel = chkInvertLevels.Checked;
            _param.overWriteGroundLevel = chkGroundLevels.Checked;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _presenter.OnCloseView();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _SaveAllParams();
            if (_presenter == null) return;
            // A failed run returns before OnCloseView, so the dialog stays open with its inputs.
            if (!_presenter.RunEngine("txtConfigFile.Text", _param, false)) return;
            _presenter.OnCloseView();
        }

        private void _UpdateExecutionButtons()
        {
            bool bok = true;
            double value=-1;
            // A DEM counts as valid only when an item is selected and its path names an existing
            // file.
            if (cbxDEM.SelectedIndex < 0)
                bok = false;
            else
            {
                if (!File.Exists(cbxDEM.Text))
                    bok = false;
            }
            if (!Double.TryParse(tbxSnappingDistance.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                bok = false;
            }
            // A failed TryParse leaves value at 0, which would pass this test, so the failed parse
            // clears bok on its own; -1 is rejected here while 0 is allowed.
            if (value < 0)
                bok = false;
            btnOK.Enabled = bok;
        }

        private void cbxDEM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is the full file path, shown as a tooltip so a long path can be read in
            // full.
            _toolTip.SetToolTip(cbxDEM,cbxDEM.SelectedItem.ToString());
            _UpdateExecutionButtons();
        }

        private void tbxSnappingDistance_TextChanged(object sender, EventArgs e)
        {
            _UpdateExecutionButtons();
        }

    }
}

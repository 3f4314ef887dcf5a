/*
 * Shared base presenter for the storm water tools, bound to its view through IStormWaterView.
 * Startup fetches the map layer service, and FillLayers uses that service to list layer files with
 * a given extension, so Startup must run first. Progress events on the StatusUpdate topic drive
 * the view's progress bar on the UI thread. A start message sizes and shows the bar, a finished
 * message hides it, and any other message advances it by one step.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using LANNOLOR.Amelia.Infrastructure.Interface;
using System.Windows.Forms;
using LANNOLOR.Amelia.MapView.Interface.Services;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    public interface IStormWaterView
    {
        void EnableRunBtn();
        ProgressBar UpdateProgress();
    }

    // Presenter class includes generic methods for the specific worktoolpresenter
    public class StormWater : Presenter<IStormWaterView>
    {
        /// <summary>
        /// Stays null until Startup runs; until then FillLayers only clears the combo box.
        /// </summary>
        private IMapViewLayers _mapLayerService;
        protected LANNOLOR.Amelia.Tools.Interface.Services.ICatchmentSlope _catchmentSlopeService;

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            WorkItem.SmartParts.Remove(WorkItem.SmartParts.Get("CatchmentView"));
            CloseView();
        }

        public bool Startup()
        {
            _mapLayerService = WorkItem.Services.Get<IMapViewLayers>();
            return true;
        }

        public bool Shutdown()
        {
            return true;
        }

        /// <summary>
        /// Handles the progress bars
        /// </summary>
        /// <param name="sender">not used.</param>
        /// <param name="e">The e.</param>
        [EventSubscription("StatusUpdate", ThreadOption.UserInterface)]
        public void StatusUpdateHandler(object sender, StatusInfoEventArgs e)
        {
            ProgressBar progressBar = View.UpdateProgress();
            // "start" followed by a count resets the bar and sets Maximum with a step of one, so
            // "start250" gives 250 steps. A bare or unparseable "start" only resets the value and
            // leaves the bar hidden.
            if (e.Msg.StartsWith("start"))
            {
                progressBar.Value = 0;
                int num;
                if (e.Msg.Length > 5 && Int32.TryParse(e.Msg.Substring(5), out num))
                {
                    progressBar.Maximum = num;
                    progressBar.Step = 1;
                    progressBar.Visible = true;
                    Application.DoEvents();
                }
                return;
            }
            // Contains is used rather than StartsWith, so "finished" anywhere in the message hides
            // the bar; a message that begins with "start" has already returned above and never
            // reaches this check.
            if (e.Msg.Contains("finished"))
            {
                progressBar.Value = 0;
                progressBar.Visible = false;
                Application.DoEvents();
                return;
            }
            // Every other message advances the bar by one step; PerformStep stops at Maximum
            // rather than going past it.
            progressBar.PerformStep();        
            Application.DoEvents();
        }

        public void FillLayers(ComboBox comboBoxSourceLayer, String ext)
        {
            comboBoxSourceLayer.Items.Clear();
            if (_mapLayerService != null)
            {
                String[] layers = null;
                // Only the exact extension dfs2 selects the Mz layer names; any other extension
                // searches the custom layers.
                if (ext.CompareTo("dfs2") == 0)
                {
                    layers = _mapLayerService.GetMzLayerNames();
                }
                else
                {
                    layers = _mapLayerService.GetCustomLayerNames();
                }
                foreach (String layer in layers)
                {
                    String layerFilePath = _mapLayerService.GetLayerFilePath(layer);
                    // Layers with no file path are skipped, and the suffix check lowercases the
                    // path but not ext, so ext has to be given in lower case to match.
                    if(layerFilePath != null)
                    if(layerFilePath.ToLower().EndsWith(ext))
                        comboBoxSourceLayer.Items.Add(layerFilePath);
                }
            }
        }


        protected override void OnViewSet()
        {
            base.OnViewSet();
        }
    } 
}

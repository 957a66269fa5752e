/*
 * Plays recorded spectrum data back, building on the spectrum view model and feeding it from the
 * service's player. Appearing disables annotation, attaches the player's progress and state
 * handlers and attaches the chart controller's single-tap and double-tap handlers. Disappearing
 * detaches all four handlers, and neither method calls the base method. Each progress tick draws
 * or updates the spectrum from the first entry of the chart data dictionary, moves the player
 * control's position, and then enables annotation.
 */
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Navigation;
using HMI.Core.ChartData;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using OxyPlot;
using OxyPlot.Series;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations
{
    internal class SpectrumPlaybackVisualizationViewModel : SpectrumVisualizationViewModel
    {
        #region Public Properties

        public PlayerControlViewModel PlayerControl { get; }

        #endregion

        #region Construction

        public SpectrumPlaybackVisualizationViewModel(MobilePlugin plugin, 
                                                      MeasurementValuesPluginUIMobileTexts texts,
                                                      IMeasurementValuesService service,
                                                      PlayerControlViewModel playerControl) : base(plugin, texts, service)
        {
            // Both dependencies are checked at construction, so the handlers can use them without
            // null checks.
            player = service.Player ?? throw new ArgumentNullException(nameof(service.Player));
            PlayerControl = playerControl ?? throw new ArgumentNullException(nameof(playerControl));
        }

        #endregion

        #region Public Methods

        public override Task ViewAppearing(bool refresh)
        {
            // Annotation stays off until a progress tick brings chart data.
            CanExecuteAddAnnotation = false;
            player.PlayerProgressChanged += OnPlayerProgressChanged;
            player.PlayerStateChanged += OnPlayerStateChanged;
            // OnSingleTap and OnDoubleTap are not declared here, so they come from the base class;
            // they are attached only while the view is visible.
            ChartController.SingleTap += OnSingleTap;
            ChartController.DoubleTap += OnDoubleTap;
            return Task.CompletedTask;
        }

        public override Task ViewDissapearing()
        {
            player.PlayerProgressChanged -= OnPlayerProgressChanged;
            player.PlayerStateChanged -= OnPlayerStateChanged;
            ChartController.SingleTap -= OnSingleTap;
            ChartController.DoubleTap -= OnDoubleTap;
            return Task.CompletedTask;
        }

        #endregion

        #region Private Methods

        private void OnPlayerProgressChanged(object sender, (DateTimeOffset timestamp, int blockNo, System.Collections.Generic.List<HMI.Core.Services.Measurements.MeasurementData> measurementsData, System.Collections.Generic.Dictionary<string, HMI.Core.ChartData.IChartData> chartData) e)
        {
            (var timestamp, var blockNo, var measurementsData, var chartData) = e;
            ToolbarConfig.AnimateProgressBar();
            // With null or empty chart data, the tick only animates the progress bar: nothing is
            // drawn, the position is not moved, and the annotation flag keeps its value.
            if (chartData is null || !chartData.Values.Any())
                return;
            // Only the first value the dictionary yields is drawn; any further entries are
            // ignored.
            var data = chartData.Values.First();

            if (MainThread.IsMainThread)
            {
                InitializeOrUpdateSpectrums(data);
                PlayerControl.UpdateProgress(timestamp, blockNo);
            }
            else
            {
                // Queued to the main thread because the spectrum and the player control are bound
                // to the UI.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    InitializeOrUpdateSpectrums(data);
                    PlayerControl.UpdateProgress(timestamp, blockNo);
                });
            }

            // Reached only after a spectrum has been drawn or queued for drawing, so enabling
            // annotations depends on data being present.
            CanExecuteAddAnnotation = true;
        }

        /// <summary>
        /// Forwards the player state to the control, on the main thread when raised from another
        /// one.
        /// </summary>
        private void OnPlayerStateChanged(object sender, PlayerState e)
        {
            if (MainThread.IsMainThread)
                PlayerControl.UpdateState(e);
            else
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    PlayerControl.UpdateState(e);
                });
        }

        #endregion

        #region Fields

        /// <summary>
        /// Taken from service.Player in the constructor and used to attach and detach the progress
        /// and state handlers.
        /// </summary>
        private readonly IPlayer player;

        #endregion
    }
}

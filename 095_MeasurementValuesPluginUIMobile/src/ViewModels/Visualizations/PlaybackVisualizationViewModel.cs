using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services.Events;
using HMI.Controls.Mobile.Navigation;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Charts;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations
{
    internal class PlaybackVisualizationViewModel : LiveVisualizationViewModel
    {
        #region Public Properties

        public PlayerControlViewModel PlayerControl { get; }

        #endregion

        #region Construction

        public PlaybackVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts, IMeasurementValuesService service, MeasurementViewModel measurement, PlayerControlViewModel playerControl) : base(plugin, texts,  service, measurement)
        {
            // Fails fast if the service has no player; the exception names the argument "Player".
            player = service.Player ?? throw new ArgumentNullException(nameof(service.Player));
            PlayerControl = playerControl ?? throw new ArgumentNullException(nameof(playerControl));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each appearance adds another handler to each event, so a disappearing call has to come
        /// before the next appearing call, or every event would run its handler twice.
        /// </summary>
        public override Task ViewAppearing(bool refresh)
        {
            player.PlayerProgressChanged += OnPlayerProgressChanged;
            player.PlayerStateChanged += OnPlayerStateChanged;
            return Task.CompletedTask;
        }

        public override Task ViewDissapearing()
        {
            player.PlayerProgressChanged -= OnPlayerProgressChanged;
            player.PlayerStateChanged -= OnPlayerStateChanged;
            return Task.CompletedTask;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The progress bar is animated on the thread that raised the event. The charts and the
        /// playback position are then updated together in one main-thread pass, so they show the
        /// same block.
        /// </summary>
        private void OnPlayerProgressChanged(object sender, (DateTimeOffset timestamp, int blockNo, List<HMI.Core.Services.Measurements.MeasurementData> measurementsData, Dictionary<string, HMI.Core.ChartData.IChartData> chartData) e)
        {
            (var timestamp, var blockNo, var measurementsData, var chartData) = e;
            ToolbarConfig.AnimateProgressBar();
            if (MainThread.IsMainThread)
            {
                foreach (var c in Charts)
                    c.UpdateMeasurements(measurementsData);
                PlayerControl.UpdateProgress(timestamp, blockNo);
            }
            else
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    foreach (var c in Charts)
                        c.UpdateMeasurements(measurementsData);
                    PlayerControl.UpdateProgress(timestamp, blockNo);
                });
        }

        /// <summary>
        /// Forwards the new player state to the control, on the main thread when called from
        /// another one.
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

        private readonly IPlayer player;

        #endregion
    }
}

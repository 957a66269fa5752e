/*
 * Replays recorded data through the same three charts and toolbar as the live view, but the data
 * comes from the service's player instead of the measurement event. The appearing and disappearing
 * overrides do not call the base, so no measurements are activated and no event subscription is
 * made. Instead, the player's progress and state events are attached and detached. Progress feeds
 * measurement data to all charts and the timestamp and block number to the player control, and
 * state changes go to the player control, always on the main thread.
 */
using System.Threading.Tasks;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.Resources;
using HMI.Controls.Xamarin.ViewModels;
using HMI.Core.Services.Events;
using HMI.Core.Services.Measurements;
using HMI.Controls.Xamarin.Navigation;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using Xamarin.Forms.Internals;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.Generic;
using HMI.Core.ChartData;
using System;
using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations
{
    internal class PlaybackVisualizationViewModel : LiveVisualizationViewModel
    {
        private readonly IPlayer player;

        public PlaybackVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, IMeasurementValuesService service, MeasurementViewModel measurement, PlayerControlViewModel playerControl) : base(plugin, texts, service, measurement)
        {
            // A null player fails construction at once, reported under the name "Player".
            this.player = service.Player ?? throw new ArgumentNullException("Player");
            this.PlayerControl = playerControl ?? throw new ArgumentNullException(nameof(playerControl));
        }

        public PlayerControlViewModel PlayerControl { get; }

        public override Task ViewAppearing(bool refresh)
        {
            // Handlers must be removed in ViewDissapearing; otherwise the player keeps this view
            // model alive and keeps updating it.
            this.player.PlayerProgressChanged += this.OnPlayerProgressChanged;
            this.player.PlayerStateChanged += this.OnPlayerStateChanged;

            return Task.CompletedTask;
        }

        public override Task ViewDissapearing()
        {
            this.player.PlayerProgressChanged -= this.OnPlayerProgressChanged;
            this.player.PlayerStateChanged -= this.OnPlayerStateChanged;

            return Task.CompletedTask;
        }
        
        /// <summary>
        /// The chart data part of the tuple is ignored; only measurement data reaches the charts.
        /// </summary>
        private void OnPlayerProgressChanged(object sender, (DateTimeOffset TimeStamp, int BlockNo, List<MeasurementData> MeasurementsData, Dictionary<string, IChartData> ChartData) e)
        {
            var (timeStamp, blockNo, measurementsData, _) = e;

            if(MainThread.IsMainThread)
            {
                // The charts and the progress display are updated together in one main-thread
                // step, so they show the same block.
                this.Charts.ForEach(chart => chart.UpdateMeasurements(measurementsData));
                this.PlayerControl.UpdateProgress(timeStamp, blockNo);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.Charts.ForEach(chart => chart.UpdateMeasurements(measurementsData));
                    this.PlayerControl.UpdateProgress(timeStamp, blockNo);
                });
            }
        }

        /// <summary>
        /// Forwards the new player state to the control, moving to the main thread first if needed.
        /// </summary>
        private void OnPlayerStateChanged(object sender, PlayerState e)
        {
            if(MainThread.IsMainThread)
            {
                this.PlayerControl.UpdateState(e);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.PlayerControl.UpdateState(e);
                });
            }
        }
    }
}

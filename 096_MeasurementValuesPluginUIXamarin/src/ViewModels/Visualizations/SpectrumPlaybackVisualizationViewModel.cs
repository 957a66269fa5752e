/*
 * Shows recorded spectrum data for playback, built on SpectrumVisualizationViewModel and fed by
 * the service's player. On appearing, it attaches the player's progress and state handlers and
 * starts a 15-second timer that sets IsBusy to false unless the view disappears first. On
 * disappearing, it detaches the handlers and cancels the timer. Each progress event without chart
 * data is ignored; otherwise only the first entry of its chart dictionary goes to the spectrum
 * display, and the timestamp and block number go to the player control.
 */
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesService.Contract.ServiceModel;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;
using HMI.Controls.Xamarin.Navigation;
using HMI.Core.ChartData;
using HMI.Core.Services.Measurements;
using HMI.Runtime.Xamarin.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations
{
    internal class SpectrumPlaybackVisualizationViewModel : SpectrumVisualizationViewModel
    {
        private readonly IPlayer player;

        /// <summary>
        /// Source for the current timeout; it is replaced with a fresh one after each cancellation.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;

        public SpectrumPlaybackVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, IMeasurementValuesService service, PlayerControlViewModel playerControl) : base(plugin, texts, service)
        {
            this.player = service.Player ?? throw new ArgumentNullException("Player");
            // Created here so the first StartBusyTimeout already has a token to use.
            this.cancellationTokenSource = new CancellationTokenSource();

            this.PlayerControl = playerControl ?? throw new ArgumentNullException(nameof(playerControl));
        }

        public PlayerControlViewModel PlayerControl { get; }

        public override Task ViewAppearing(bool refresh)
        {
            this.player.PlayerProgressChanged += this.OnPlayerProgressChanged;
            this.player.PlayerStateChanged += this.OnPlayerStateChanged;

            this.StartBusyTimeout();

            return Task.CompletedTask;
        }

        public override Task ViewDissapearing()
        {
            this.player.PlayerProgressChanged -= this.OnPlayerProgressChanged;
            this.player.PlayerStateChanged -= this.OnPlayerStateChanged;

            this.StopBusyTimeout();

            return Task.CompletedTask;
        }
        
        private void OnPlayerProgressChanged(object sender, (DateTimeOffset TimeStamp, int BlockNo, List<MeasurementData> MeasurementsData, System.Collections.Generic.Dictionary<string, IChartData> ChartData) e)
        {
            // The measurement list is discarded; this view draws only from the chart data.
            var (timeStamp, blockNo, _, chartSet) = e;

            bool ValidateChartsData(Dictionary<string, IChartData> chartsData)
            {
                return chartsData != null && chartsData.Values.Any();
            }

            // A null or empty dictionary returns early, which also keeps First below from throwing
            // on an empty sequence.
            if (!ValidateChartsData(chartSet)) {
                return;
            }

            if (MainThread.IsMainThread)
            {
                // Only one spectrum is shown: the first value the dictionary enumerates.
                this.InitializeOrUpdateSpectrums(chartSet.Values.First());
                this.PlayerControl.UpdateProgress(timeStamp, blockNo);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => {
                    this.InitializeOrUpdateSpectrums(chartSet.Values.First());
                    this.PlayerControl.UpdateProgress(timeStamp, blockNo);
                });
            }
        }

        /// <summary>
        /// Same main-thread rule as progress: the player control is updated directly or queued onto
        /// the main thread.
        /// </summary>
        private void OnPlayerStateChanged(object sender, PlayerState e)
        {
            if(MainThread.IsMainThread)
            {
                this.PlayerControl.UpdateState(e);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => {
                    this.PlayerControl.UpdateState(e);
                });
            }
        }

        private void StartBusyTimeout()
        {
            // The token is captured before the task starts, so replacing the source in
            // StopBusyTimeout does not change the token this wait checks.
            var token = this.cancellationTokenSource.Token;
            Task.Run(async () =>
            {
                try
                {
                    // Cancelling the token ends the wait early with an exception, which the empty
                    // catch swallows.
                    await Task.Delay(TimeSpan.FromSeconds(15), token);
                }
                catch
                {

                }
                finally
                {
                    // Example: if the view disappears after 5 seconds, the token is cancelled and
                    // IsBusy is left alone; if 15 seconds pass, IsBusy becomes false.
                    if(!token.IsCancellationRequested)
                    {
                        // Set from a thread-pool thread, not the main thread.
                        this.IsBusy = false;
                    }
                }
            });
        }

        private void StopBusyTimeout()
        {
            // Ends any pending wait, then swaps in a fresh source so the next ViewAppearing starts
            // with a token that is not already cancelled.
            this.cancellationTokenSource.Cancel();
            this.cancellationTokenSource = new CancellationTokenSource();
        }
    }
}

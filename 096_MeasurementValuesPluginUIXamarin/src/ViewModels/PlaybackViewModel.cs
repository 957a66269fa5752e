/*
 * Drives playback of one stored recording. It hands the recording to the service's player, builds
 * a player-control view model and a play feed tied to it, and relays the player's events to both.
 * Initialize loads the full measurement list into the play feed. The player event handlers are
 * attached only while the view is visible, and they always apply their updates on the main thread.
 */
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core.Services.Measurements;
using MeasurementValuesPlugin.UI.Xamarin.Extensions;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels
{
    internal class PlaybackViewModel : MobileViewModel<MeasurementValuesPluginUIXamarinTexts>
    {
        private readonly IMeasurementValuesService measurementsService;
        private readonly IPlayer player;

        public PlaybackViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts,
            IMeasurementValuesService measurementsService, ITotalizersService totalizersService,
            QualityStatusViewModelFactory qualityStatusFactory, IRecording recording)
            : base(plugin, texts)
        {
            this.measurementsService = measurementsService ?? throw new ArgumentNullException(nameof(measurementsService));
            this.player = measurementsService.Player ?? throw new ArgumentNullException(nameof(measurementsService.Player));
            // The recording is set on the player before PlayerControlViewModel is built. That
            // constructor reads the player's block count or duration and starts playback.
            this.player.Recording = recording ?? throw new ArgumentNullException(nameof(recording));
            ToolbarConfig.Subtitle = recording.FileName;

            this.PlayerControl = new PlayerControlViewModel(player, plugin, texts);
            // PlayFeed receives the same PlayerControl instance that this class updates from
            // player events.
            PlayFeed = new PlayFeedViewModel(plugin, texts, measurementsService, totalizersService, qualityStatusFactory, PlayerControl);
        }

        public override bool NeedsWriteAccess => false;

        public PlayerControlViewModel PlayerControl { get; }

        public PlayFeedViewModel PlayFeed { get; }

        public override async Task Initialize()
        {
            await base.Initialize();

            PlayFeed.Initialize(measurementsService.AllMeasurements);
        }

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);

            // Handlers are attached on appearance and detached in ViewDissapearing before the base
            // call, so player events reach this view model only while the view is shown.
            player.PlayerProgressChanged += OnPlayerProgressChanged;
            player.PlayerStateChanged += OnPlayerStateChanged;
        }

        public override async Task ViewDissapearing()
        {
            player.PlayerProgressChanged -= OnPlayerProgressChanged;
            player.PlayerStateChanged -= OnPlayerStateChanged;

            await base.ViewDissapearing();
        }

        protected override void SetupToolbar()
        {
            ToolbarConfig.NavigationItem = NavigationItemType.Back;
        }

        /// <summary>
        /// The chart data element of the event tuple is ignored. Feed values and progress are
        /// applied together in a single main-thread callback, so values and position change in the
        /// same step.
        /// </summary>
        private void OnPlayerProgressChanged(object? sender, (DateTimeOffset dateTimeOffset, int blockNo, List<MeasurementData> measurementsData, Dictionary<string, HMI.Core.ChartData.IChartData> _) e)
        {
            var (dateTimeOffset, blockNo, measurementsData, _) = e;
            if (MainThread.IsMainThread)
            {
                PlayFeed.UpdateMeasurements(measurementsData);
                PlayerControl.UpdateProgress(dateTimeOffset, blockNo);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    PlayFeed.UpdateMeasurements(measurementsData);
                    PlayerControl.UpdateProgress(dateTimeOffset, blockNo);
                });
            }
        }

        private void OnPlayerStateChanged(object? sender, PlayerState e)
        {
            // Only the play state is forwarded, under the same main-thread rule as the progress
            // updates.
            if (MainThread.IsMainThread)
            {
                PlayerControl.UpdateState(e);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => PlayerControl.UpdateState(e));
            }
        }
    }
}

/*
 * Plays back a stored recording. PlaybackViewModel initializes the service's player with the
 * recording, then builds a PlayerControlViewModel for the transport buttons and position slider,
 * and a PlayFeedViewModel that receives that control. While the view is shown, the player's
 * progress and state events are posted to the main thread, where they refresh the feed values, the
 * elapsed label, the slider position and the play flag. The control works in one of two modes set
 * by the player. In data block mode, position is a block number counted from 1. In time mode,
 * position is a share of the duration from 0 to 100.
 */
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Utils;
using MeasurementValuesPlugin.UI.Mobile.Extensions;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui.Controls;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels
{
    internal class PlaybackViewModel : MobileViewModel<MeasurementValuesPluginUIMobileTexts>
    {
        private readonly IPlayer player;

        public PlaybackViewModel(MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts, IMeasurementValuesService measurementsService, ITotalizersService totalizersService, QualityStatusViewModelFactory qualityStatusFactory, IRecording recording) 
            : base(plugin, texts) 
        {
            // Throws when the service has no player or no recording is given. The player is
            // initialized before the control is built, because the control's constructor reads the
            // block count and duration from it.
            this.player = measurementsService.Player ?? throw new ArgumentNullException(nameof(measurementsService.Player));
            this.player.Init(recording ?? throw new ArgumentNullException(nameof(recording)));

            this.ToolbarConfig.Subtitle = recording.FileName;

            this.PlayerControl = new PlayerControlViewModel(player, plugin, texts);
            this.PlayFeed = new PlayFeedViewModel(plugin, texts, measurementsService, totalizersService, qualityStatusFactory, PlayerControl);
        }

        public override bool NeedsWriteAccess => false;

        public PlayFeedViewModel PlayFeed { get; }

        public PlayerControlViewModel PlayerControl { get; }

        public override async Task Initialize()
        {
            await base.Initialize();

            // The feed starts from the first measurement set stored in the recording, or empty
            // when the recording holds none.
            var measurements = player.Recording.Measurements.Count > 0 ?
                player.Recording.Measurements.Values.First() :
                Enumerable.Empty<HMI.Core.Services.Measurements.MeasurementData>();

            this.PlayFeed.Initialize(measurements);
            // Playback starts as soon as the feed is ready.
            this.PlayerControl.Play();
        }

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);

            // Handlers are attached only while the view is shown and removed in ViewDissapearing,
            // so progress reported while the view is hidden is not applied.
            player.PlayerProgressChanged += OnPlayerProgressChanged;
            player.PlayerStateChanged += OnPlayerStateChanged;
        }

        public override async Task ViewDissapearing()
        {
            player.PlayerProgressChanged -= OnPlayerProgressChanged;
            player.PlayerStateChanged -= OnPlayerStateChanged;

            await base.ViewDissapearing();
        }

        protected override Task<bool> PreviewBackPress(bool requestFullRewind)
        {
            // Playback is stopped with reset, and then the player is cleared. Stop calls the
            // player only when IsPlaying is true, while Clear always runs.
            this.PlayerControl.Stop(true);
            this.player.Clear();

            return base.PreviewBackPress(requestFullRewind);
        }

        protected override void SetupToolbar()
        {
            this.ToolbarConfig.NavigationItem = NavigationItemType.Back;
        }

        /// <summary>
        /// The chart data part of the event is ignored. The progress bar animation runs on the
        /// raising thread, while the feed and control updates are posted to the main thread.
        /// </summary>
        private void OnPlayerProgressChanged(object sender, (DateTimeOffset dateTimeOffset, int blockNo, List<HMI.Core.Services.Measurements.MeasurementData> measurementsData, Dictionary<string, HMI.Core.ChartData.IChartData> _) e)
        {
            (DateTimeOffset dateTimeOffset, int blockNo, List<HMI.Core.Services.Measurements.MeasurementData> measurementsData, _) = e;

            this.ToolbarConfig.AnimateProgressBar();

            MainThreadInvokerHelper.BeginInvokeOnMainThread(() => 
            {
                this.PlayFeed.UpdateMeasurements(measurementsData);
                this.PlayerControl.UpdateProgress(dateTimeOffset, blockNo);
            });
        }

        private void OnPlayerStateChanged(object sender, PlayerState e)
        {
            // The state change is applied on the main thread, where the IsPlaying binding is
            // updated.
            MainThreadInvokerHelper.BeginInvokeOnMainThread(() => this.PlayerControl.UpdateState(e));
        }
    }

    /// <summary>
    /// Holds the playback transport state. Play and Stop set IsPlaying before calling the player,
    /// and player state events later overwrite it through UpdateState.
    /// </summary>
    public class PlayerControlViewModel : NotificationObject
    {
        private readonly IPlayer player;
        private readonly IPopupService popupService;

        private bool isPlaying;
        private string elapsed;
        public int position;

        private ICommand selectPositionCommand;
        private ICommand setPositionCommand;
        private ICommand goToStartCommand;
        private ICommand stepBackCommand;
        private ICommand togglePlayCommand;
        private ICommand stepForwardCommand;
        private ICommand goToEndCommand;

        public PlayerControlViewModel(IPlayer player, MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts) 
        {
            this.player = player ?? throw new ArgumentNullException(nameof(player));
            this.Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            this.Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();

            // The mode sets the slider range once. Duration, MinPosition and MaxPosition are
            // getter-only and never change afterwards.
            if (IsBlocksPlayMode)
            {
                Elapsed = $"{1}";
                Duration = $"{player.GetNoOfBlocks()}";

                MinPosition = 1;
                // The range is at least 1..2, so a one-block recording still gets a two-step
                // slider. SetPosition clamps the extra step back to block 1.
                MaxPosition = Math.Max(player.GetNoOfBlocks(), 2);
                Position = 1;
            }
            else
            { 
                Elapsed = $"00:00:00";
                // Time mode starts at 00:00:00, shows the full recording duration as a fixed
                // label, and uses a 0..100 percentage slider.
                Duration = $"{PlayerExtensions.GetDurationTime(player):hh\\:mm\\:ss}";

                MinPosition = 0;
                MaxPosition = 100;
                Position = 0;
            }
        }

        public MeasurementValuesPluginUIMobileTexts Texts { get; }

        public bool IsBlocksPlayMode => player.Mode == PlayMode.DataBlocks;

        public bool IsPlaying
        {
            get => isPlaying;
            set => SetProperty(ref isPlaying, value);
        }

        public string Elapsed
        {
            get => elapsed;
            set => SetProperty(ref elapsed, value);
        }

        public string Duration { get; }

        public int MinPosition { get; }
        public int MaxPosition { get; }
        public int Position
        {
            get => position;
            set => SetProperty(ref position, value);
        }

        /// <summary>
        /// Only the block position popup has a can-execute check, which is false in time mode.
        /// SelectPosition also checks the mode again.
        /// </summary>
        public ICommand SelectPositionCommand => selectPositionCommand ?? (selectPositionCommand = new AsyncRelayCommand(SelectPosition, () => IsBlocksPlayMode));

        public ICommand SetPositionCommand => setPositionCommand ?? (setPositionCommand = new Command(SetPosition));

        public ICommand GoToStartCommand => goToStartCommand ?? (goToStartCommand = new Command(GoToStart));

        public ICommand StepBackCommand => stepBackCommand ?? (stepBackCommand = new Command(StepBack));

        public ICommand TogglePlayCommand => togglePlayCommand ?? (togglePlayCommand = new Command(TogglePlay));

        public ICommand StepForwardCommand => stepForwardCommand ?? (stepForwardCommand = new Command(StepForward));

        public ICommand GoToEndCommand => goToEndCommand ?? (goToEndCommand = new Command(GoToEnd));

        protected MobilePlugin Plugin { get; }

        public void UpdateProgress(DateTimeOffset dateTimeOffset, int blockNo)
        {
            if (IsBlocksPlayMode)
            {
                // In block mode, the label and the slider both show the block number directly.
                Elapsed = $"{blockNo}";
                Position = blockNo;
                return;
            }

            // Both values are truncated to whole seconds before the mapping below.
            int elapsedSeconds = (int)PlayerExtensions.GetElapsedTime(player, dateTimeOffset).TotalSeconds;
            int maxSeconds = (int)PlayerExtensions.GetDurationTime(player).TotalSeconds;

            Elapsed = $"{PlayerExtensions.GetElapsedTime(player, dateTimeOffset):hh\\:mm\\:ss}";
            // Maps seconds to 0..100. For example, 30 s of a 120 s recording gives 30*100/120 =
            // 25. Integer division rounds down, and a duration under one second gives position
            // 0.
            Position = maxSeconds > 0 ? elapsedSeconds * MaxPosition / maxSeconds : 0;
        }

        public void UpdateState(PlayerState playerState)
        {
            // Any state other than Playing shows as not playing.
            IsPlaying = playerState == PlayerState.Playing;
        }

        public void Play()
        {
            // IsPlaying is set before the player is called, so repeated Play calls do nothing
            // until Stop or UpdateState clears it.
            if (!IsPlaying)
            {
                IsPlaying = true;

                player.Play();
            }
        }

        public void Stop(bool reset = false)
        {
            // Only a player that is playing is stopped, so the reset flag has no effect when
            // IsPlaying is already false.
            if (IsPlaying)
            {
                IsPlaying = false;
                
                player.Stop(reset);
            }
        }

        private async Task SelectPosition()
        {
            if (!IsBlocksPlayMode)
            {
                return;
            }

            // The integer input is bounded by the slider range, starts at the current block, and
            // steps by 1.
            var item = Plugin.Context.IoCContainer.Resolve<IntegerInputPopupViewModelItem>();
            item.InitialValue = Position;
            item.Placeholder = Texts.BlockPosition.Value;
            item.MinValue = MinPosition;
            item.MaxValue = MaxPosition;

            var stepInputPopup = Plugin.Context.IoCContainer.Resolve<StepInputPopupViewModel>();
            stepInputPopup.DialogTitle = Texts.BlockPositionDialogTitle.Value;
            stepInputPopup.PositiveButtonText = Texts.DialogPositiveButtonText.Value;
            stepInputPopup.CancelButtonText = Texts.DialogNegativeButtonText.Value;
            stepInputPopup.Item = item;
            stepInputPopup.Increment = 1;
            stepInputPopup.Value = Position;

            var result = await popupService.ShowStepInputPopup(stepInputPopup);

            if (result == PopupResult.Yes)
            {
                // Only the player is moved here; Position is not assigned.
                player.JumpToBlock(stepInputPopup.Value);
            }
        }

        private void SetPosition()
        {
            if (IsBlocksPlayMode)
            {
                // Clamps the slider value to the block count. For example, position 2 in a
                // one-block recording jumps to block 1.
                var blockNo = Math.Min(Position, player.GetNoOfBlocks());
                player.JumpToBlock(blockNo);
                return;
            }

            // Reverses the UpdateProgress mapping: position 25 of a 120 s recording gives
            // 25*120/100 = 30 s after the recording start. Integer division rounds down, so
            // position 50 of a 7 s recording jumps to 3 s.
            int maxSeconds = (int)PlayerExtensions.GetDurationTime(player).TotalSeconds;
            int elapsedSeconds = Position * maxSeconds / MaxPosition;

            var time = player.Recording.StartTime.AddSeconds(elapsedSeconds);
            player.JumpToTime(time);
        }

        private void GoToStart()
        {
            player.JumpToStart();
        }

        private void StepBack()
        {
            // False steps backward by one play step, and StepForward passes true to step forward.
            player.SkipPlayStep(false);
        }

        private void TogglePlay()
        {
            // The choice rests on the local IsPlaying flag rather than on a query to the player.
            if (IsPlaying)
            {
                Stop();
            }
            else
            {
                Play();
            }
        }

        private void StepForward()
        {
            player.SkipPlayStep(true);
        }

        private void GoToEnd()
        {
            player.JumpToEnd();
        }
    }
}

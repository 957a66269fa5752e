/*
 * Holds the playback controls for a player: elapsed and total labels, a position range with its
 * current position, a playing flag, and commands for seeking, stepping, jumping and play/pause. It
 * works in one of two modes chosen by the player's PlayMode. In block mode a position is a block
 * number; otherwise the position is a share, from 0 to 100, of the recording's duration. The
 * owning view model pushes player progress and state in through UpdateProgress and UpdateState,
 * and the commands call straight into the player. Playback starts as soon as the object is
 * constructed.
 */
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core;
using HMI.Core.IoCContainer;
using MeasurementValuesPlugin.UI.Xamarin.Extensions;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels
{
    public class PlayerControlViewModel : NotificationObject
    {
        private readonly IPlayer player;
        private readonly IPopupService popupService;
        private bool isPlaying;
        private string? elapsed;
        private string? duration;

        private ICommand? selectPositionCommand;
        private ICommand? setPositionCommand;
        private ICommand? goToStartCommand;
        private ICommand? stepBackCommand;
        private ICommand? togglePlayCommand;
        private ICommand? stepForwardCommand;
        private ICommand? goToEndCommand;

        public int minPosition;
        public int maxPosition;
        public int position;

        public PlayerControlViewModel(IPlayer player, MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts)
        {
            this.player = player ?? throw new ArgumentNullException(nameof(player));
            Plugin = plugin ?? throw new ArgumentNullException(nameof(plugin));
            Texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();

            // In block mode the labels show block numbers and the range runs from 0 to the block
            // count. In time mode the labels use hh:mm:ss and the range is a fixed 0 to 100 scale,
            // which UpdateProgress and SetPosition convert to and from seconds.
            if (IsBlocksPlayMode)
            {
                Elapsed = "0";
                Duration = $"{player.GetNoOfBlocks()}";

                MinPosition = 0;
                MaxPosition = player.GetNoOfBlocks();
                Position = 0;
            }
            else
            {
                Elapsed = "00:00:00";
                Duration = $"{player.GetDurationTime():hh\\:mm\\:ss}";

                MinPosition = 0;
                MaxPosition = 100;
                Position = 0;
            }

            // Not awaited. IsPlaying is still false here, so TogglePlay sets it to true and starts
            // the player while the constructor returns.
            _ = TogglePlay();
        }

        public MeasurementValuesPluginUIXamarinTexts Texts { get; }

        public bool IsBlocksPlayMode
        {
            get
            {
                // Read from the player on every access, so it follows the player's current mode
                // rather than the mode at construction time.
                return player.Mode == PlayMode.NoOfBlocks;
            }
        }

        public bool IsPlaying
        {
            get => isPlaying;
            set => SetProperty(ref isPlaying, value);
        }

        public string? Elapsed
        {
            get => elapsed;
            set => SetProperty(ref elapsed, value);
        }

        public string? Duration
        {
            get => duration;
            set => SetProperty(ref duration, value);
        }

        public int MinPosition
        {
            get => minPosition;
            set => SetProperty(ref minPosition, value);
        }

        public int MaxPosition
        {
            get => maxPosition;
            set => SetProperty(ref maxPosition, value);
        }

        public int Position
        {
            get => position;
            set => SetProperty(ref position, value);
        }

#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// SelectPosition can run only in block mode, while the other commands have no such guard.
        /// </summary>
        public ICommand SelectPositionCommand => selectPositionCommand ??= new AsyncCommand(SelectPosition, () => IsBlocksPlayMode);
        public ICommand SetPositionCommand => setPositionCommand ??= new Command(SetPosition);
        public ICommand GoToStartCommand => goToStartCommand ??= new Command(GoToStart);
        public ICommand StepBackCommand => stepBackCommand ??= new Command(StepBack);
        public ICommand TogglePlayCommand => togglePlayCommand ??= new AsyncCommand(TogglePlay);
        public ICommand StepForwardCommand => stepForwardCommand ??= new Command(StepForward);
        public ICommand GoToEndCommand => goToEndCommand ??= new Command(GoToEnd);
#pragma warning restore IDE1006 // Naming Styles

        protected MobilePlugin Plugin { get; }

        public void UpdateProgress(DateTimeOffset dateTimeOffset, int blockNo)
        {
            if (IsBlocksPlayMode)
            {
                Elapsed = $"{blockNo}";
                Position = blockNo;
            }
            else
            {
                // Time mode maps seconds onto 0..MaxPosition with integer arithmetic, multiplying
                // before dividing. For example, 50 s elapsed of 200 s gives 50*100/200 = 25. A
                // zero duration gives 0 instead of dividing by zero, and fractional seconds are
                // truncated.
                var elapsedSeconds = (int)player.GetElapsedTime(dateTimeOffset).TotalSeconds;
                var durationSeconds = (int)player.GetDurationTime().TotalSeconds;

                Elapsed = $"{player.GetElapsedTime(dateTimeOffset):hh\\:mm\\:ss}";
                Position = durationSeconds > 0 ? elapsedSeconds * MaxPosition / durationSeconds : 0;
            }
        }

        public void UpdateState(PlayerState playerState)
        {
            // Any state other than Play clears the flag.
            IsPlaying = (playerState == PlayerState.Play);
        }

        private async Task SelectPosition()
        {
            // Opens a stepper popup seeded with the current position and limited to
            // MinPosition..MaxPosition in steps of 1. Only a positive result jumps, to the value
            // left in the popup. Outside block mode nothing happens.
            if (IsBlocksPlayMode)
            {
                IntegerInputPopupViewModelItem item = Plugin.Context.IoCContainer.Resolve<IntegerInputPopupViewModelItem>();
                item.InitialValue = Position;
                item.Placeholder = Texts.BlockPosition.Value;
                item.MinValue = MinPosition;
                item.MaxValue = MaxPosition;

                StepInputPopupViewModel stepInputPopup = Plugin.Context.IoCContainer.Resolve<StepInputPopupViewModel>();
                stepInputPopup.DialogTitle = Texts.BlockPositionDialogTitle.Value;
                stepInputPopup.PositiveButtonText = Texts.DialogPositiveButtonText.Value;
                stepInputPopup.CancelButtonText = Texts.DialogNegativeButtonText.Value;
                stepInputPopup.Item = item;
                stepInputPopup.Increment = 1;
                stepInputPopup.Value = Position;

                PopupResult popupResult = await popupService.ShowStepInputPopup(stepInputPopup);
                if (popupResult == PopupResult.Positive)
                {
                    player.JumpToBlock(stepInputPopup.Value);
                }
            }
        }

        private void SetPosition()
        {
            if (IsBlocksPlayMode)
            {
                player.JumpToBlock(Position);
            }
            else
            {
                var durationSeconds = (int)player.GetDurationTime().TotalSeconds;
                // This is the reverse of UpdateProgress. Position 25 on the 0 to 100 scale of a
                // 200 s recording gives 25*200/100 = 50, and the player jumps to the recording's
                // start time plus 50 seconds.
                int setSeconds = Position * durationSeconds / MaxPosition;
                DateTimeOffset setPosition = player.Recording!.StartTime.AddSeconds(setSeconds);
                player.JumpToTime(setPosition);
            }
        }

        private void GoToStart()
        {
            player.JumpToStart();
        }

        private void StepBack()
        {
            player.SkipPlayStep(false);
        }

        private async Task TogglePlay()
        {
            // IsPlaying is flipped before the player call, so the control shows the new state at
            // once. UpdateState later sets it from the player's reported state.
            if (IsPlaying)
            {
                IsPlaying = false;
                player.Stop(false);
            }
            else
            {
                IsPlaying = true;
                await player.Play();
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

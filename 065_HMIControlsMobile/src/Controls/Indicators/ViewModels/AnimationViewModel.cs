/*
 * Drives Lottie playback through a weakly held player and exposes each run as an awaitable task. A
 * playback creates a fresh completion source and tells the player to start. Its task completes
 * when AnimationCompleted turns true or OnPlaybackFinished is called. Stop halts the player, waits
 * for that completion, then plays an optional one-shot end animation.
 */
using System;
using System.Threading.Tasks;
using HMI.Controls.Mobile.Utils;
using SkiaSharp.Extended.UI.Controls;

namespace HMI.Controls.Mobile.Controls.Indicators.ViewModels
{
    public class AnimationViewModel : NotificationObject
    {
        TaskCompletionSource<bool>? playbackFinished;
        SKLottieRepeatMode loopAnimation;
        bool animationCompleted;

        /// <summary>
        /// Starts with no target, so Play and Stop throw until SetPlayer supplies a player; the
        /// weak reference does not keep the view alive.
        /// </summary>
        WeakReference<IAnimationPlayer> playerRef = new WeakReference<IAnimationPlayer>(null);

        internal void SetPlayer(IAnimationPlayer playbackControl)
        {
            playerRef = new WeakReference<IAnimationPlayer>(playbackControl);
        }

        public SKLottieRepeatMode LoopAnimation
        {
            get => loopAnimation;
            private set => SetProperty(ref loopAnimation, value);
        }

        public bool AnimationCompleted
        {
            get => animationCompleted;
            set
            {
                // SetProperty returns false when the value is unchanged, so only a switch to true
                // completes the pending task.
                if(SetProperty(ref animationCompleted, value) && value == true)
                    OnPlaybackFinished();
            }
        }

        public Task Play(string animationFile, bool loop)
        {
            return InternalPlayback(animationFile, loop);
        }

        public async Task PlayWithDelay(string animationFile, bool loop, int milisecondsDelay)
        {
            await Task.Delay(milisecondsDelay);
            await Play(animationFile, loop);
        }

        public async Task Stop(string endAnimationFile = "")
        {
            if (!playerRef.TryGetTarget(out var playback))
                throw new InvalidOperationException("Animation player not initialized");

            // Stop looped animation
            playback.Stop();
            // Needs a prior Play, since the completion source is only created there.
            await playbackFinished!.Task;

            // An end animation exists?
            if (!string.IsNullOrEmpty(endAnimationFile))
                await InternalPlayback(endAnimationFile, loop: false);
        }

        Task InternalPlayback(string animationFile, bool loop)
        {
            if (!playerRef.TryGetTarget(out var playback))
                throw new InvalidOperationException("Animation player not initialized");

            // Replaced on every playback, so completion signals only the latest run.
            playbackFinished = new TaskCompletionSource<bool>();
            LoopAnimation = SKLottieRepeatMode.Restart;

            playback.Start(animationFile, loop);

            return playbackFinished.Task;
        }

        internal void OnPlaybackFinished()
        {
            playbackFinished?.TrySetResult(true);
        }
    }
}

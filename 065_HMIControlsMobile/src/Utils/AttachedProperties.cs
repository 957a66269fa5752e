/*
 * Defines two attached properties for ProgressBar. Setting AnimatedProgress starts a progress
 * animation, and AnimationEaseTime gives that animation's length in milliseconds. The ease time is
 * read again on each change, so it must be set before the progress value it should affect.
 */
namespace HMI.Controls.Mobile.Utils
{
    using Microsoft.Maui.Controls;

    public static class AttachedProperties
    {
        /// <summary>
        /// The changed-callback casts the target to ProgressBar, so attaching this property to any
        /// other bindable object throws InvalidCastException.
        /// </summary>
        public static BindableProperty AnimatedProgressProperty =
            BindableProperty.CreateAttached(
                "AnimatedProgress",
                typeof(double),
                typeof(ProgressBar),
                0.0,
                propertyChanged: (b, o, n) => ProgressBarProgressChanged((ProgressBar)b, (double)n));

        public static BindableProperty AnimationEaseTimeProperty =
            BindableProperty.CreateAttached(
                "AnimationEaseTime",
                typeof(uint),
                typeof(ProgressBar),
                0u);

        public static double GetAnimatedProgress(BindableObject target) =>
            (double)target.GetValue(AnimatedProgressProperty);

        public static void SetAnimatedProgress(BindableObject target, double value) =>
            target.SetValue(AnimatedProgressProperty, value);

        public static uint GetAnimationEaseTime(BindableObject target) =>
            (uint)target.GetValue(AnimationEaseTimeProperty);

        public static void SetAnimationEaseTime(BindableObject target, uint value) =>
            target.SetValue(AnimationEaseTimeProperty, value);

        /// <summary>
        /// The running animation is cancelled first so that a new value does not compete with an
        /// earlier one still in progress.
        /// </summary>
        private static async void ProgressBarProgressChanged(ProgressBar progressBar, double progress)
        {
            progressBar.CancelAnimations();
            var easeTime = (uint)progressBar.GetValue(AnimationEaseTimeProperty);
            // A decrease is not animated. The bar resets to 0 and then moves to the target with
            // zero duration; for example, going from 0.8 to 0.3 jumps straight to 0.3.
            if (progress < progressBar.Progress)
            {
                progressBar.Progress = 0;
                await progressBar.ProgressTo(progress, 0, Easing.Linear);
                return;
            }

            // An increase animates linearly over the ease time. Its default is 0, so without a set
            // ease time the bar jumps straight to the value.
            await progressBar.ProgressTo(progress, easeTime, Easing.Linear);
        }
    }
}

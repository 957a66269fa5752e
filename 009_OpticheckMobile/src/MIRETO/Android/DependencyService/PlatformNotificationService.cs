/*
 * Shows popup pages and snackbars over the current Android activity. AddView renders a
 * Xamarin.Forms popup page natively and attaches it to the window's decor view. RemoveView looks
 * up, detaches and disposes that renderer, so it must follow AddView for the same page. Both snack
 * methods share the currentSnack field, so a new snack dismisses any visible one. Each method
 * keeps its own snack on screen for the given milliseconds and then dismisses it.
 */
using Android.Graphics;
using Android.Widget;

using HMI.Controls.Xamarin.Services;

using Google.Android.Material.Snackbar;

using Xamarin.Forms.Platform.Android;

using Task = System.Threading.Tasks.Task;

using HMI.Controls.Xamarin.Controls.Popup.Views;

using Plugin.CurrentActivity;

namespace MIRETO.Android.DependencyService
{
    public class PlatformNotificationService : IPlatformNotificationService
    {
        private FrameLayout DecorView => (FrameLayout)CrossCurrentActivity.Current.Activity.Window.DecorView;

        public Task AddView(PopupPage popupPage)
        {
            var renderer = Platform.CreateRendererWithContext(popupPage, Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);

            Platform.SetRenderer(popupPage, renderer);

            // The decor view is the window's root, so the popup is drawn over all of the
            // activity's content.
            DecorView.AddView(renderer.View);

            return Task.CompletedTask;
        }

        public Task RemoveView(PopupPage popupPage)
        {
            var renderer = Platform.GetRenderer(popupPage);

            // Disposing the renderer releases it after its view is detached and its link to the
            // page is cleared.
            using (renderer)
            {
                DecorView.RemoveView(renderer.View);

                Platform.ClearRenderer(renderer.View);
            }

            return Task.CompletedTask;
        }

        private Snackbar currentSnack;

        public async System.Threading.Tasks.Task<bool> ShowActionSnack(string text, string actionText, int duration)
        {
            var context = CrossCurrentActivity.Current.Activity.FindViewById(global::Android.Resource.Id.Content);
            bool result = false;

            if (currentSnack != null && currentSnack.IsShown)
            {
                currentSnack.Dismiss();
            }

            // LengthIndefinite leaves the timing to the Task.Delay below rather than to the
            // snackbar's own durations.
            currentSnack = Snackbar.Make(context, text, Snackbar.LengthIndefinite);
            // The flag becomes true only if the action is tapped before the delay ends, and the
            // method still waits the full duration either way.
            currentSnack.SetAction(actionText, v =>
            {
                result = true;
            });

            var snack = currentSnack;
            snack.Show();

            await Task.Delay(duration);

            // Only the snackbar shown by this call is dismissed, even if another call replaced
            // the field during the delay.
            snack.Dismiss();

            return result;
        }

        public async Task ShowSnack(string text, int duration, NotificationLevel notificationLevel = NotificationLevel.Information)
        {
            var context = CrossCurrentActivity.Current.Activity.FindViewById(global::Android.Resource.Id.Content);

            if (currentSnack != null && currentSnack.IsShown)
            {
                currentSnack.Dismiss();
            }

            currentSnack = Snackbar.Make(context, text, Snackbar.LengthIndefinite);

            if (notificationLevel == NotificationLevel.Error)
            {
                // The text view may not be found, in which case the color change is skipped.
                var snackText = currentSnack.View.FindViewById<TextView>(Resource.Id.snackbar_text);
                snackText?.SetTextColor(Color.Red);
            }

            var snack = currentSnack;
            snack.Show();

            await Task.Delay(duration);

            snack.Dismiss();
        }
    }
}

// Stand-in for CommunityToolkit.Maui's snackbar (the package is not served): a short message with
// colours that stays visible for its duration and then dismisses itself.
using System;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core
{
    public class SnackbarOptions
    {
        public Color BackgroundColor { get; set; } = Colors.LightGray;

        public Color TextColor { get; set; } = Colors.Black;
    }
}

namespace CommunityToolkit.Maui.Alerts
{
    public class Snackbar
    {
        static readonly TimeSpan DefaultDuration = TimeSpan.FromSeconds(3);

        CancellationTokenSource showing;

        public string Text { get; private set; }

        public TimeSpan Duration { get; private set; }

        public SnackbarOptions VisualOptions { get; private set; }

        /// <summary>
        /// True from Show until the duration has passed or Dismiss is called.
        /// </summary>
        public bool IsShown { get; private set; }

        public static Snackbar Make(string message, TimeSpan? duration = null, SnackbarOptions visualOptions = null)
        {
            return new Snackbar
            {
                Text = message,
                Duration = duration ?? DefaultDuration,
                VisualOptions = visualOptions ?? new SnackbarOptions()
            };
        }

        /// <summary>
        /// Shows the message and returns at once; it dismisses itself after its duration.
        /// </summary>
        public Task Show(CancellationToken token = default)
        {
            token.ThrowIfCancellationRequested();
            showing?.Cancel();
            var current = showing = new CancellationTokenSource();
            IsShown = true;
            _ = Task.Delay(Duration, current.Token).ContinueWith(t =>
            {
                if (!t.IsCanceled)
                {
                    IsShown = false;
                }
            }, TaskScheduler.Default);
            return Task.CompletedTask;
        }

        public Task Dismiss(CancellationToken token = default)
        {
            showing?.Cancel();
            IsShown = false;
            return Task.CompletedTask;
        }
    }
}

// Stand-in for SkiaSharp.Extended.UI's Lottie view (the package is not served). It plays no frames:
// it reads the animation's length from the Lottie file (frames "op" - "ip" at "fr" frames a second),
// runs for that long as often as RepeatCount says (-1: until the source is cleared) and then sets
// IsComplete, which is what its users wait for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace SkiaSharp.Extended.UI.Controls
{
    public enum SKLottieRepeatMode
    {
        Restart,
        Reverse
    }

    public abstract class SKLottieImageSource
    {
        internal abstract TimeSpan GetDuration();
    }

    public class SKFileLottieImageSource : SKLottieImageSource
    {
        public string File { get; set; }

        /// <summary>
        /// Zero when the file cannot be found or read.
        /// </summary>
        internal override TimeSpan GetDuration()
        {
            try
            {
                if (string.IsNullOrEmpty(File) || !System.IO.File.Exists(File))
                {
                    return TimeSpan.Zero;
                }

                using var stream = System.IO.File.OpenRead(File);
                using var json = JsonDocument.Parse(stream);
                var root = json.RootElement;
                double frameRate = root.GetProperty("fr").GetDouble();
                double frames = root.GetProperty("op").GetDouble() - root.GetProperty("ip").GetDouble();
                return frameRate > 0 && frames > 0 ? TimeSpan.FromSeconds(frames / frameRate) : TimeSpan.Zero;
            }
            catch (Exception e) when (e is IOException || e is JsonException || e is KeyNotFoundException || e is InvalidOperationException || e is UnauthorizedAccessException)
            {
                return TimeSpan.Zero;
            }
        }
    }

    public class SKLottieView : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(SKLottieImageSource), typeof(SKLottieView), null, propertyChanged: OnPlaybackChanged);

        public static readonly BindableProperty RepeatCountProperty =
            BindableProperty.Create(nameof(RepeatCount), typeof(int), typeof(SKLottieView), 0);

        /// <summary>
        /// RepeatMode is stored but never read, so Reverse plays exactly like Restart in this stub.
        /// In SkiaSharp.Extended, Reverse runs alternate repeats backwards.
        /// </summary>
        public static readonly BindableProperty RepeatModeProperty =
            BindableProperty.Create(nameof(RepeatMode), typeof(SKLottieRepeatMode), typeof(SKLottieView), SKLottieRepeatMode.Restart);

        public static readonly BindableProperty IsAnimationEnabledProperty =
            BindableProperty.Create(nameof(IsAnimationEnabled), typeof(bool), typeof(SKLottieView), true, propertyChanged: OnPlaybackChanged);

        public static readonly BindableProperty IsCompleteProperty =
            BindableProperty.Create(nameof(IsComplete), typeof(bool), typeof(SKLottieView), false, BindingMode.OneWayToSource);

        CancellationTokenSource playback;

        public SKLottieImageSource Source
        {
            get => (SKLottieImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        /// <summary>
        /// How often the animation runs again after the first run; -1 repeats until the source is cleared.
        /// </summary>
        public int RepeatCount
        {
            get => (int)GetValue(RepeatCountProperty);
            set => SetValue(RepeatCountProperty, value);
        }

        public SKLottieRepeatMode RepeatMode
        {
            get => (SKLottieRepeatMode)GetValue(RepeatModeProperty);
            set => SetValue(RepeatModeProperty, value);
        }

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        public bool IsComplete
        {
            get => (bool)GetValue(IsCompleteProperty);
            set => SetValue(IsCompleteProperty, value);
        }

        static void OnPlaybackChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((SKLottieView)bindable).Restart();
        }

        async void Restart()
        {
            playback?.Cancel();
            playback = null;

            var source = Source;
            if (source == null)
            {
                IsComplete = true;
                return;
            }

            if (!IsAnimationEnabled)
            {
                return;
            }

            var current = playback = new CancellationTokenSource();
            IsComplete = false;
            TimeSpan duration = source.GetDuration();
            try
            {
                for (int run = 0; RepeatCount < 0 || run <= RepeatCount; run++)
                {
                    await Task.Delay(duration > TimeSpan.Zero ? duration : TimeSpan.FromMilliseconds(1), current.Token);
                }
            }
            catch (TaskCanceledException)
            {
                return;
            }

            if (playback == current)
            {
                playback = null;
                IsComplete = true;
            }
        }
    }
}

/*
 * Answers shared code's questions about the Android device: the system light or dark theme, the
 * MIME type for password manager files, and a text summary of the device and screen. Theme
 * detection depends on SupportsAutoTheme, and GetSystemInfo needs a current activity for its
 * display metrics.
 */
using System;
using System.Text;

using Android.OS;
using Android.Content.Res;

using HMI.Controls.Xamarin.Services;

using Plugin.CurrentActivity;

namespace MIRETO.Android.DependencyService
{
    public class PlatformInfoService : IPlatformInfoService
    {
        public Theme OperatingSystemTheme
        {
            get
            {
                if (SupportsAutoTheme)
                {
                    // Masking with NightMask keeps only the night-mode bits of UiMode, so other UI
                    // mode flags such as the device type don't affect the match.
                    UiMode mode = global::Android.App.Application.Context.Resources.Configuration.UiMode & UiMode.NightMask;
                    switch (mode)
                    {
                        case UiMode.NightYes: return Theme.Dark;
                        case UiMode.NightNo: return Theme.Light;
                        // An undefined night mode is treated as Light, the same as on API levels
                        // below 29.
                        default: return Theme.Light;
                    }
                }
                else
                {
                    return Theme.Light;
                }
            }
        }

        public bool SupportsAutoTheme => (int)Build.VERSION.SdkInt >= 29;
        public string PasswordManagerFileType => "application/octet-stream";

        public string GetSystemInfo()
        {
            // Screen size is read from the current activity, not from the application context that
            // the theme check uses.
            var metrics = CrossCurrentActivity.Current.Activity.Resources.DisplayMetrics;

            var builder = new StringBuilder();
            builder.AppendLine("DEVICE INFO:");
            builder.AppendLine("Manufacturer: " + Build.Manufacturer);
            builder.AppendLine("Brand: " + Build.Brand);
            builder.AppendLine("Model: " + Build.Model);
            builder.AppendLine("Type: " + Build.Type);
            builder.AppendLine("Board: " + Build.Board);
            builder.AppendLine("Android Version: " + Build.VERSION.Release);
            builder.AppendLine("SDK: " + Build.VERSION.SdkInt);
            builder.AppendLine("Screen Width: " + metrics.WidthPixels);
            builder.AppendLine("Screen Height: " + metrics.HeightPixels);
            builder.AppendLine("Default Display Language: " + Java.Util.Locale.Default.GetDisplayLanguage(Java.Util.Locale.Default));
            builder.AppendLine();

            return builder.ToString();
        }
    }
}

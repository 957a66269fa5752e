/*
 * Reports the device's light or dark theme and builds a plain-text summary of device, OS, screen
 * and language details.
 */
using Android.App;
using Android.Content.Res;
using Android.OS;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using System.Text;

namespace OpticheckMobile.Android.DependencyService;

public class PlatformInfoService : IPlatformInfoService
{
    public Theme OperatingSystemTheme
    {
        get
        {
            if (SupportsAutoTheme)
            {
                // The first guard that matches wins, so a night-no flag gives Light before
                // night-yes is checked, and any other mode also gives Light.
                return false switch
                {
                    _ when global::Android.App.Application.Context.Resources.Configuration.UiMode.HasFlag(UiMode.NightNo) => Theme.Light,
                    _ when global::Android.App.Application.Context.Resources.Configuration.UiMode.HasFlag(UiMode.NightYes) => Theme.Dark,
                    _ => Theme.Light
                };
            }
            return Theme.Light;
        }
    }

    /// <summary>
    /// The theme is only read from the UI mode on API 29 and above; older versions always report
    /// Light.
    /// </summary>
    public bool SupportsAutoTheme => OperatingSystem.IsAndroidVersionAtLeast(29);
    public string GetSystemInfo()
    {
        // Requires a current activity; the width and height come from its display metrics in
        // pixels.
        var monitor = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Resources.DisplayMetrics;

        var system = new StringBuilder();
        system.AppendLine($"DEVICE INFO:");
        system.AppendLine($"Manufacturer: {Build.Manufacturer}");
        system.AppendLine($"Brand: {Build.Brand}");
        system.AppendLine($"Model: {Build.Model}");
        system.AppendLine($"Type: {Build.Type}");
        system.AppendLine($"Board: {Build.Board}");
        system.AppendLine($"Android Version: {Build.VERSION.Release}");
        system.AppendLine($"SDK: {Build.VERSION.SdkInt}");
        system.AppendLine($"Screen Width: {monitor.WidthPixels}");
        system.AppendLine($"Screen Height: {monitor.HeightPixels}");
        system.AppendLine($"Default Display Language: {Java.Util.Locale.Default.GetDisplayLanguage(Java.Util.Locale.Default)}");
        // The trailing blank line separates this block when it is joined to other text.
        system.AppendLine();

        return system.ToString();
    }
}

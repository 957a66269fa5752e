/*
 * Applies the app's color theme and text sizes by replacing the application resource dictionary
 * and writing size values into it. Init fills in defaults for any missing persisted settings in
 * Application.Current.Properties, then applies the stored theme and font size. SetTheme swaps the
 * whole dictionary, so it reapplies the last font size afterwards; SetFontSize records each size
 * it applies for that purpose. The resolved theme and the matching loading animation resource name
 * are kept in static state for other code to read.
 */
using System;
using HMI.Controls.Xamarin.Services;
using Xamarin.Forms;

namespace MIRETO.Themes
{
    public class ThemeChanger
    {
        //--------------------------------------------------------------
        public static string LoadingGif;

        //--------------------------------------------------------------
        public static Theme CurrentTheme { get; private set; }

        //--------------------------------------------------------------
        public static bool IsAutoTheme => DependencyService.Resolve<IAppSettingsService>().CurrentTheme == Theme.Auto;
        //--------------------------------------------------------------
        public static void SetTheme(Theme currentTheme)
        {
            // Auto is resolved to the operating system's current theme before anything is applied.
            var selectedTheme = currentTheme == Theme.Auto ? DependencyService.Resolve<IPlatformInfoService>().OperatingSystemTheme : currentTheme;
            CurrentTheme = selectedTheme;
            switch (selectedTheme)
            {
                case Theme.Light:
                    Application.Current.Resources = new LightTheme();
                    ThemeChanger.LoadingGif = "HMI.Controls.Xamarin.Images.loading_animation_white.gif";
                    break;

                case Theme.Dark:
                    Application.Current.Resources = new DarkTheme();
                    ThemeChanger.LoadingGif = "HMI.Controls.Xamarin.Images.loading_animation_dark.gif";
                    break;

                // Any other value installs BaseTheme and keeps the earlier LoadingGif.
                default:
                    Application.Current.Resources = new BaseTheme();
                    break;
            }
            // The new dictionary lacks the size keys written earlier, so the last font size is
            // written into it again.
            SetFontSize(lastFontSize);
        }

        //--------------------------------------------------------------
        static FontSize lastFontSize;
        //--------------------------------------------------------------
        internal static void Init()
        {
            // Defaults are written only for missing keys, so previously saved values survive.
            if (!Application.Current.Properties.ContainsKey("app_digits"))
                Application.Current.Properties["app_digits"] = 2;

            if (!Application.Current.Properties.ContainsKey("app_start_mode"))
                Application.Current.Properties["app_start_mode"] = "normal_mode";

            if (!Application.Current.Properties.ContainsKey("app_log_mode"))
                Application.Current.Properties["app_log_mode"] = "app_no_log";

            if (!Application.Current.Properties.ContainsKey("app_theme"))
            {
                // Auto is the default only on platforms that support it; otherwise the default is
                // light.
                if (DependencyService.Resolve<IPlatformInfoService>().SupportsAutoTheme)
                    Application.Current.Properties["app_theme"] = "app_theme_auto";
                else
                    Application.Current.Properties["app_theme"] = "app_theme_light";
            }

            // Any stored value other than the auto and light strings selects Dark.
            if (Application.Current.Properties["app_theme"].Equals("app_theme_auto"))
                SetTheme(DependencyService.Resolve<IPlatformInfoService>().OperatingSystemTheme);
            else if (Application.Current.Properties["app_theme"].Equals("app_theme_light"))
                SetTheme(Theme.Light);
            else
                SetTheme(Theme.Dark);

            // Font size is applied after the theme so its values land in the dictionary SetTheme
            // installed; any value but app_font_normal means Large.
            if (!Application.Current.Properties.ContainsKey("app_font_size"))
                Application.Current.Properties["app_font_size"] = "app_font_normal";
            if (Application.Current.Properties["app_font_size"].Equals("app_font_normal"))
                SetFontSize(FontSize.Default);
            else
                SetFontSize(FontSize.Large);
        }

        internal static void SetFontSize(FontSize fontSize)
        {
            // Recorded before the switch so SetTheme can reapply it; a value other than Default
            // and Large is recorded but writes no sizes.
            lastFontSize = fontSize;

            switch (fontSize)
            {
                // toolbarTextSize is stored as a double while the other sizes are ints.
                case FontSize.Default:
                    // Mapping views
                    Application.Current.Resources["simpleTextSize"] = 14;
                    Application.Current.Resources["headerTextSize"] = 17;
                    Application.Current.Resources["deviceNameTextSize"] = 20;

                    // Main menu
                    Application.Current.Resources["mainMenuTextSize"] = 19;

                    // Event log
                    Application.Current.Resources["eventLogTextSize"] = 16;

                    // Pick
                    Application.Current.Resources["pickTextSize"] = 16;

                    // Toolbar
                    Application.Current.Resources["toolbarTextSize"] = 19d;

                    break;
                // Large raises each size by one or two points, e.g. simpleTextSize from 14 to 16
                // and deviceNameTextSize from 20 to 21.
                case FontSize.Large:
                    // Mapping views
                    Application.Current.Resources["simpleTextSize"] = 16;
                    Application.Current.Resources["headerTextSize"] = 19;
                    Application.Current.Resources["deviceNameTextSize"] = 21;

                    // Main menu
                    Application.Current.Resources["mainMenuTextSize"] = 21;

                    // Event log
                    Application.Current.Resources["eventLogTextSize"] = 18;

                    // Pick
                    Application.Current.Resources["pickTextSize"] = 18;

                    // Toolbar
                    Application.Current.Resources["toolbarTextSize"] = 21d;

                    break;
            }
        }
    }
}

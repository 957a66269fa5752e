/*
 * Applies the light, dark or base theme by rebuilding the application resource dictionaries and
 * keeps the result in static state. Init must run first: it stores the callback and the app's own
 * theme list that SetTheme reads. It then seeds default preferences for keys not yet present and
 * applies the saved theme.
 */
using HMI.Runtime.Mobile.Services;
using OpticheckMobile.Services;
using Microsoft.Maui.Storage;

namespace OpticheckMobile.Themes
{
    public class ThemeChanger
    {
        /// <summary>
        /// Both fields are set only by Init; the light and dark branches of SetTheme read
        /// themeList.
        /// </summary>
        private static Action<Theme> themeChanged;
        private static IThemeList themeList;

        public static Theme CurrentTheme { get; private set; }
        public static bool IsAutoTheme
        {
            get
            {
                AppSettingsService appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService;
                return appSettingsService.SettingsTheme == Theme.Auto;
            }
        }

        public static void SetTheme(Theme currentTheme)
        {
            // Auto is resolved to the OS theme, so CurrentTheme holds the resolved value rather
            // than the setting.
            Theme newTheme = currentTheme == Theme.Auto ? DependencyService.Resolve<IPlatformInfoService>().OperatingSystemTheme : currentTheme;
            CurrentTheme = newTheme;
            if (newTheme == Theme.Dark)
            {
                // Resources are cleared and re-added in a fixed order: base theme, palette, the
                // app's own theme dictionary, then styles.
                Application.Current.Resources.Clear();
                Application.Current.Resources.Add(new BaseTheme());
                Application.Current.Resources.Add(new DarkTheme());
                Application.Current.Resources.Add(themeList.DarkTheme);
                Application.Current.Resources.Add(new BaseStyles());
            }
            else if (newTheme == Theme.Light)
            {
                Application.Current.Resources.Clear();
                Application.Current.Resources.Add(new BaseTheme());
                Application.Current.Resources.Add(new LightTheme());
                Application.Current.Resources.Add(themeList.LightTheme);
                Application.Current.Resources.Add(new BaseStyles());
            }
            else
            {
                // Any other resolved value gets only the base theme and styles, with no palette.
                Application.Current.Resources.Clear();
                Application.Current.Resources.Add(new BaseTheme());
                Application.Current.Resources.Add(new BaseStyles());
            }

            // The callback receives the resolved theme.
            themeChanged?.Invoke(CurrentTheme);
        }

        internal static void Init(Action<Theme> themeChangedCallback, IThemeList themeList)
        {
            ThemeChanger.themeList = themeList;
            themeChanged = themeChangedCallback;
            if (!Preferences.ContainsKey("app_digits"))
            {
                Preferences.Set("app_digits", 2);
            }
            if (!Preferences.ContainsKey("app_start_mode"))
            {
                Preferences.Set("app_start_mode", "normal_mode");
            }
            if (!Preferences.ContainsKey("app_log_mode"))
            {
                Preferences.Set("app_log_mode", "app_no_log");
            }
            if (!Preferences.ContainsKey("app_theme"))
            {
                // On first run, auto is chosen only where the platform supports following the OS
                // theme; otherwise light is stored.
                if (DependencyService.Resolve<IPlatformInfoService>().SupportsAutoTheme)
                {
                    Preferences.Set("app_theme", "app_theme_auto");
                }
                else
                {
                    Preferences.Set("app_theme", "app_theme_light");
                }
            }
            if (Preferences.Get("app_theme", string.Empty).Equals("app_theme_auto"))
            {
                SetTheme(DependencyService.Resolve<IPlatformInfoService>().OperatingSystemTheme);
            }
            else
            {
                if (Preferences.Get("app_theme", string.Empty).Equals("app_theme_light"))
                {
                    SetTheme(Theme.Light);
                }
                else
                {
                    // Any stored value other than the auto and light tokens loads Dark.
                    SetTheme(Theme.Dark);
                }
            }
        }
    }
}

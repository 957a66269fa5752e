/*
 * Stores app options in MAUI Preferences as string tokens and maps them to typed values: theme,
 * decimal digits, logging, demo mode and analytics, plus read-only language and version info.
 * Getters read the store on every access, so this class caches nothing. The logging and demo-mode
 * setters raise events, and the logging setter also switches the resolved logger service.
 */
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using LogLibrary;
using System.Globalization;
using Microsoft.Maui.Storage;

namespace OpticheckMobile.Services
{
    public class AppSettingsService : IAppSettingsService, IRuntimeSettings
    {
        /// <summary>
        /// Three-letter ISO codes that have translations; the first entry is the fallback.
        /// </summary>
        private static string[] supportedLanguageNames = new[] { "eng", "deu", "fra", "zho", "spa", "por" };
        
        public event EventHandler DemoModeChanged;
        public event EventHandler LoggingStateChanged;

        public string AppVersion => AppInfo.VersionString;
        public ILogger Logger => DependencyService.Resolve<ILogger>();
        public CultureInfo CurrentCulture { get; set; } = CultureInfo.CurrentCulture;
        /// <summary>
        /// The code is compared in lower case but returned as the culture gives it. A German
        /// culture yields "deu", while Japanese "jpn" is not listed and yields "eng".
        /// </summary>
        public string TranslationLanguage => supportedLanguageNames.Contains(CurrentCulture.ThreeLetterISOLanguageName.ToLower()) ? CurrentCulture.ThreeLetterISOLanguageName : supportedLanguageNames[0];
        public string TwoLetterTranslationLanguage
        {
            get
            {
                // Searches the neutral cultures for the matching three-letter code and returns
                // null when none matches.
                CultureInfo? cultureInfo = CultureInfo.GetCultures(CultureTypes.NeutralCultures).FirstOrDefault(cci => cci.ThreeLetterISOLanguageName == TranslationLanguage);
                return cultureInfo?.TwoLetterISOLanguageName;
            }
        }
        public BlackBoxTestConfiguration BlackBoxTestConfig { get; set; }
        public Theme ApplicationTheme 
        {
            get
            {
                Theme settingsTheme = SettingsTheme;
                // Auto defers to the operating system theme reported by the platform service.
                return settingsTheme == Theme.Auto ? DependencyService.Resolve<IPlatformInfoService>().OperatingSystemTheme : settingsTheme;
            }
        }
        public Theme SettingsTheme
        {
            get
            {
                // A missing key and an unknown token both fall through to the error log and return
                // Light.
                string theme = Preferences.Default.Get("app_theme", string.Empty);
                if (theme != string.Empty)
                {
                    if (theme == ("app_theme_auto"))
                    {
                        return Theme.Auto;
                    }
                    if (theme == ("app_theme_light"))
                    {
                        return Theme.Light;
                    }
                    if (theme == ("app_theme_dark"))
                    {
                        return Theme.Dark;
                    }
                }
                Logger.Error("Theme from settings does not match enum.");
                return Theme.Light; // default
            }
            set
            {
                // Starts as the light token, so an unexpected enum value still writes Light after
                // the error is logged.
                string settingsTheme = "app_theme_light";
                switch (value)
                {
                    case Theme.Light:
                        settingsTheme = "app_theme_light";
                        break;
                    case Theme.Dark:
                        settingsTheme = "app_theme_dark";
                        break;
                    case Theme.Auto:
                        settingsTheme = "app_theme_auto";
                        break;
                    default:
                        Logger.Error("Theme from settings does not match enum.");
                        break;
                }

                Preferences.Default.Set("app_theme", settingsTheme);
            }
        }

        /// <summary>
        /// Defaults to 2 when the key is absent; InitDigits also seeds that value.
        /// </summary>
        public int FloatingPointDecimals => Preferences.Default.Get("app_digits", 2);
        public int MaxDigits => FloatingPointDecimals;

        public bool IsLoggingEnabled
        {
            get
            {
                string value = Preferences.Default.Get("app_log_mode", string.Empty);
                // Only "app_detailed_log" counts as enabled; a missing key or "app_no_log" gives
                // false.
                return (value != string.Empty) && value == "app_detailed_log";
            }

            internal set
            {
                string oldValue = "";
                string oldString = Preferences.Default.Get("app_log_mode", string.Empty);
                if (oldString != string.Empty)
                {
                    oldValue = oldString;
                }

                // The preference is rewritten only when its value changes, but the logger service
                // is updated and LoggingStateChanged is raised on every set, even when the value
                // is unchanged.
                string newValue = value ? "app_detailed_log" : "app_no_log";
                if (oldValue != newValue)
                {
                    Preferences.Default.Set("app_log_mode", newValue);
                }

                DependencyService.Resolve<ILoggerService>().Enabled = value;

                LoggingStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool IsDemoModeEnabled
        {
            get
            {
                string value = Preferences.Default.Get("app_start_mode", string.Empty);
                return (value != string.Empty) && value == "simulation_mode";
            }

            internal set
            {
                string oldValue = "";
                string oldString = Preferences.Default.Get("app_start_mode", string.Empty);
                if (oldString != string.Empty)
                {
                    oldValue = oldString;
                }

                // Unlike the logging setter, this one raises DemoModeChanged only when the stored
                // token actually changes.
                string newValue = value ? "simulation_mode" : "normal_mode";
                if (oldValue != newValue)
                {
                    Preferences.Default.Set("app_start_mode", newValue);
                    DemoModeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public bool IsAnalyticsActive
        {
            get
            {
                string value = Preferences.Default.Get("app_analytics", string.Empty);
                // The value is stored as bool.ToString text ("True" or "False"), which bool.Parse
                // reads back.
                return (value != string.Empty) && bool.Parse(value);
            }

            internal set
            {
                bool oldValue = false;
                string oldString = Preferences.Default.Get("app_analytics", string.Empty);
                if (oldString != string.Empty)
                {
                    oldValue = bool.Parse(oldString);
                }

                bool newValue = value;
                if (oldValue != newValue)
                {
                    Preferences.Default.Set("app_analytics", newValue.ToString());
                }
            }
        }

        public void InitDigits()
        {
            // Seeds the default without overwriting a value the user already chose.
            if (!Preferences.Default.ContainsKey("app_digits"))
            {
                Preferences.Default.Set("app_digits", 2);
            }
        }
    }
}

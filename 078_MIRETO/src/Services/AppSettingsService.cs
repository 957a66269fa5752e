/*
 * Keeps the app's user settings in Xamarin.Forms Application.Current.Properties under fixed keys
 * such as "app_theme" and "app_log_mode", and maps the stored strings and values to enums,
 * booleans and numbers. The getters read the dictionary on every call; only CurrentCulture and
 * BlackBoxTestConfig live in the object itself. The logging setter raises LoggingStateChanged on
 * every call. The demo-mode setter raises DemoModeChanged only when the stored value changes.
 * Other services use these events to rebuild their objects. InitDigits must run before
 * FloatingPointDecimals is read.
 */
using System;
using System.Globalization;
using System.Linq;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.DeviceModel.Services;
using Xamarin.Forms;

namespace MIRETO.Services
{
    public class AppSettingsService : IAppSettingsService, IRuntimeSettings
    {
        /// <summary>
        /// Lowercase three-letter ISO 639-2 names of the languages that have translations; the
        /// first entry is the fallback used by TranslationLanguage.
        /// </summary>
        private static string[] supportedLanguageNames = new[] { "eng", "deu" };

        public AppSettingsService() { }

        public event EventHandler DemoModeChanged;
        public event EventHandler LoggingStateChanged;

        public string AppVersion => "3.1.1";

        /// <summary>
        /// Resolved from the DependencyService on each access, so the logger used is whichever one
        /// is registered at the time of the call.
        /// </summary>
        public ILogger Logger => DependencyService.Resolve<ILogger>();

        public string TranslationLanguage
        {
            get
            {
                // The culture's name is lowercased only for this check, so a de-DE culture yields
                // "deu", while fr-FR ("fra") is not listed and yields "eng".
                if (!supportedLanguageNames.Contains(CurrentCulture.ThreeLetterISOLanguageName.ToLower()))
                {
                    return supportedLanguageNames[0];
                }

                return CurrentCulture.ThreeLetterISOLanguageName;
            }
        }

        public string TwoLetterTranslationLanguage
        {
            get
            {
                // Finds the neutral culture whose three-letter name equals TranslationLanguage to
                // get its two-letter code, so "deu" gives "de" and "eng" gives "en"; if no neutral
                // culture matches, the result is null.
                return CultureInfo
                    .GetCultures(CultureTypes.NeutralCultures)
                    .FirstOrDefault(cci => cci.ThreeLetterISOLanguageName == TranslationLanguage)?.TwoLetterISOLanguageName;
            }
        }

        /// <summary>
        /// Starts as the culture current when the service is created; LocalizationService reads it
        /// only in its constructor.
        /// </summary>
        public CultureInfo CurrentCulture { get; set; } = CultureInfo.CurrentCulture;

        public BlackBoxTestConfiguration BlackBoxTestConfig { get; set; }

        public Theme CurrentTheme
        {
            get
            {
                // A missing key, or a value other than the three known strings, falls through to
                // the error log and the Light default, so a fresh install reads as Light and also
                // logs an error.
                if (Application.Current.Properties.TryGetValue("app_theme", out object theme))
                {
                    if (theme as string == "app_theme_auto")
                    {
                        return Theme.Auto;
                    }
                    else if (theme as string == "app_theme_light")
                    {
                        return Theme.Light;
                    }
                    else if (theme as string == "app_theme_dark")
                    {
                        return Theme.Dark;
                    }
                }

                this.Logger.Error("Theme from settings does not match enum.");
                return Theme.Light;
            }

            set
            {
                // Light is preset, so an undefined enum value is logged in the default branch and
                // is still stored as the light theme.
                string themeResource = "app_theme_light";
                switch (value)
                {
                    case Theme.Light:
                        themeResource = "app_theme_light";
                        break;
                    case Theme.Dark:
                        themeResource = "app_theme_dark";
                        break;
                    case Theme.Auto:
                        themeResource = "app_theme_auto";
                        break;
                    default:
                        this.Logger.Error("Theme from settings does not match enum.");
                        break;
                }

                Application.Current.Properties["app_theme"] = themeResource;
            }
        }

        public FontSize CurrentFontSize
        {
            get
            {
                // font size
                if (Application.Current.Properties.TryGetValue("app_font_size", out object fontSize))
                {
                    // A non-string value becomes null through "as", matches no case and falls
                    // through to the error log and Normal.
                    switch (fontSize as string)
                    {
                        case "app_font_normal":
                            return FontSize.Normal;
                        case "app_font_large":
                            return FontSize.Large;
                    }
                }

                this.Logger.Error("Fontsize from settings does not match enum.");
                return FontSize.Normal;
            }

            set
            {
                _ = Application.Current.Properties.TryGetValue("app_font_size", out _);
                // Normal is preset, so an undefined FontSize value is logged and then stored as
                // normal.
                string font = "app_font_normal";
                switch (value)
                {
                    case FontSize.Normal:
                        font = "app_font_normal";
                        break;
                    case FontSize.Large:
                        font = "app_font_large";
                        break;
                    default:
                        this.Logger.Error("FontSize from settings does not match enum.");
                        break;
                }

                Application.Current.Properties["app_font_size"] = font;
            }
        }

        public int FloatingPointDecimals
        {
            // Uses the indexer and unboxes to int, so "app_digits" must already hold an int, as
            // stored by InitDigits; otherwise the getter throws.
            get
            {
                // digits
                return (int)Application.Current.Properties["app_digits"];
            }
        }

        public bool IsLoggingEnabled
        {
            get
            {
                if (Application.Current.Properties.TryGetValue("app_log_mode", out object val))
                {
                    // Only "app_detailed_log" counts as enabled; "app_no_log", any other value or
                    // a missing key all read as false.
                    return val as string == "app_detailed_log";
                }

                return false;
            }

            // Sets the logger service's Enabled flag and raises LoggingStateChanged on every call,
            // even when the stored value is unchanged, and LorroVexManager rebuilds its instance
            // each time.
            internal set
            {
                string currentValue = "";

                if (Application.Current.Properties.TryGetValue("app_log_mode", out object val))
                {
                    currentValue = val as string;
                }

                // logging
                string storeValue = value ? "app_detailed_log" : "app_no_log";

                // A missing key counts as an empty string, so the first call always writes.
                if (currentValue != storeValue)
                {
                    Application.Current.Properties["app_log_mode"] = storeValue;
                }

                IKDILoggerService logger = DependencyService.Resolve<IKDILoggerService>();
                logger.Enabled = value;

                this.LoggingStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsDemoModeEnabled
        {
            get
            {
                // Demo mode is on only when "app_start_mode" holds exactly "simulation_mode"; a
                // missing key means normal mode.
                return Application.Current.Properties.TryGetValue("app_start_mode", out object val) && val as string == "simulation_mode";
            }

            internal set
            {
                string currentValue = "";

                if (Application.Current.Properties.TryGetValue("app_start_mode", out object val))
                {
                    currentValue = val as string;
                }

                // start mode
                string storeValue = value ? "simulation_mode" : "normal_mode";

                // A missing key counts as empty, so setting false for the first time stores
                // "normal_mode" and still raises DemoModeChanged.
                if (currentValue != storeValue)
                {
                    Application.Current.Properties["app_start_mode"] = storeValue;
                    this.DemoModeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsAnalyticsActive
        {
            get
            {
                // The stored value is unboxed to bool, so this key must hold a bool; a missing key
                // reads as false.
                return Application.Current.Properties.TryGetValue("app_analytics", out object analyticsSetting) && (bool)analyticsSetting;
            }

            internal set
            {
                bool currentValue = false;

                if (Application.Current.Properties.TryGetValue("app_analytics", out object analyticsSetting))
                {
                    currentValue = (bool)analyticsSetting;
                }

                // save
                if (currentValue != value)
                {
                    // A missing key counts as false, so setting false on a fresh install writes
                    // nothing and the key stays absent.
                    Application.Current.Properties["app_analytics"] = value;
                }
            }
        }

        public void InitDigits()
        {
            // Seeds the default of 2 only when no value is stored, so an earlier stored choice
            // survives repeated calls.
            if (!Application.Current.Properties.ContainsKey("app_digits"))
            {
                Application.Current.Properties["app_digits"] = 2;
            }
        }

        /// <summary>
        /// Fixed at 4; unlike FloatingPointDecimals, it is not read from Properties.
        /// </summary>
        public int MaxDigits { get; } = 4;
    }
}

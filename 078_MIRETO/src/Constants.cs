/*
 * Keeps shared constants in one place: keys for stored settings and app properties, two separator
 * characters, digit limits and message identifiers.
 */
namespace MIRETO
{
    internal class Constants
    {
        public const string APP_VERSION = "3.1.1";

        internal const string MIRETO_FOLDER_NAME = "OpticheckMobile/";
        internal const string MIRETO_FILE_EXTENSION = ".csv";
        internal const string APP_START_MODE = "app_start_mode";
        internal const string SIMUTATION_MODE = "simulation_mode";
        internal const string NORMAL_MODE = "normal_mode";
        /// <summary>
        /// Key in Application.Properties that InitServices sets to false when it is missing.
        /// </summary>
        internal const string TEST_MODE = "test_mode";
        internal const string LAST_FILE = "key_last_file";
        internal const string SIMUTATION = "simulation";

        /// <summary>
        /// The two separator characters, ';' and ','.
        /// </summary>
        internal const char SEP = ';';
        internal const char SEPIOS = ',';

        internal const string APP_SETTINGS_DIGITS = "app_digits";
        internal const string APP_SETTINGS_THEME = "app_theme";
        internal const string APP_SETTINGS_THEME_LIGHT = "app_theme_light";
        internal const string APP_SETTINGS_THEME_DARK = "app_theme_dark";
        internal const string APP_SETTINGS_THEME_AUTO = "app_theme_auto";
        internal const string APP_SETTINGS_FONT_SIZE = "app_font_size";
        internal const string APP_SETTINGS_FONT_LARGE = "app_font_large";
        internal const string APP_SETTINGS_FONT_NORMAL = "app_font_normal";
        internal const string APP_SETTINGS_LOG_MODE = "app_log_mode";
        internal const string APP_SETTINGS_DETAILED_LOG = "app_detailed_log";
        internal const string APP_SETTINGS_NO_LOG = "app_no_log";

        internal const string APP_SETTINGS_ANALYTICS = "app_analytics";
        /// <summary>
        /// Preferences key read and written by App.ShowPrivacyPolicy, holding whether the privacy
        /// policy was accepted.
        /// </summary>
        internal const string APP_PRIVACY_POLICY = "app_privacy_policy";

        /// <summary>
        /// Number of digits used by default (2) and the largest allowed value (4).
        /// </summary>
        internal const int APP_SETTINGS_DEFAULT_DIGITS = 2;
        internal const int APP_SETTINGS_MAX_DIGITS = 4;

        /// <summary>
        /// Static fields rather than consts, so their values are read at run time instead of being
        /// copied into the calling code.
        /// </summary>
        internal static string MSG_APP_ONLINE = "MIRETO_MSG_ONLINE";
        internal static string MSG_APP_OFFLINE = "MIRETO_MSG_OFFLINE";
    }
}

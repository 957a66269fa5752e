/*
 * Holds the keys, separators and limits the app uses for stored settings, start modes, CSV files
 * and messages. App uses APP_PRIVACY_POLICY as the Preferences key for the accepted-policy flag.
 */
namespace OpticheckMobile;

internal class Constants
{
    internal const string MIRETO_FILE_EXTENSION = ".csv";
    internal const string APP_START_MODE = "app_start_mode";
    internal const string SIMUTATION_MODE = "simulation_mode";
    internal const string NORMAL_MODE = "normal_mode";
    internal const string TEST_MODE = "test_mode";
    internal const string LAST_FILE = "key_last_file";
    internal const string SIMUTATION = "simulation";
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
    /// <summary>
    /// The digits setting defaults to 2 with a cap of 4; nothing here checks stored values against
    /// that range.
    /// </summary>
    internal const int APP_SETTINGS_DEFAULT_DIGITS = 2;
    internal const int APP_SETTINGS_MAX_DIGITS = 4;
    internal const string APP_SETTINGS_ANALYTICS = "app_analytics";
    internal const string APP_PRIVACY_POLICY = "app_privacy_policy";

    /// <summary>
    /// Unlike the other members, these two are static fields rather than const, so they can be
    /// reassigned at run time.
    /// </summary>
    internal static string MSG_APP_ONLINE = "MIRETO_MSG_ONLINE";
    internal static string MSG_APP_OFFLINE = "MIRETO_MSG_OFFLINE";
}

/*
 * Extends the runtime settings with theme, digit limit, and logging, demo and analytics state. The
 * two events announce demo-mode and logging changes. BlackBoxTestConfig is the only settable
 * member.
 */
using HMI.Runtime.DeviceModel.Services;

namespace HMI.Runtime.Mobile.Services;

public interface IAppSettingsService : IRuntimeSettings
{
    event EventHandler DemoModeChanged;
    event EventHandler LoggingStateChanged;

    BlackBoxTestConfiguration BlackBoxTestConfig { get; set; }
    Theme ApplicationTheme { get; }
    int MaxDigits { get; }

    bool IsLoggingEnabled { get; }
    bool IsDemoModeEnabled { get; }
    bool IsAnalyticsActive { get; }

    void InitDigits();
}

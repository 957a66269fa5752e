/*
 * Reports the OS theme, whether the auto theme is supported, and a system-info string.
 */
namespace HMI.Runtime.Mobile.Services;

public interface IPlatformInfoService
{
    Theme OperatingSystemTheme { get; }
    bool SupportsAutoTheme { get; }

    string GetSystemInfo();
}

/*
 * Hooks for app start and back-button presses; the back-button hook returns an awaited boolean.
 */
namespace HMI.Runtime.Mobile.Services;

public interface IAppLifecycleService
{
    void OnAppStarted();
    Task<bool> OnBackButtonPressed();
}

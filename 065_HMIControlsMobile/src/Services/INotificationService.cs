using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Services;

public interface INotificationService
{
    /// <summary>
    /// Completes after the notification's duration has elapsed.
    /// </summary>
    Task ShowNotificationAsync(string message, NotificationLevel notificationLevel = NotificationLevel.Info, int durationMs = 1000);

    /// <summary>
    /// Starts the message but does not wait for it.
    /// </summary>
    void ShowNotification(string message, NotificationLevel notificationLevel = NotificationLevel.Info, int durationMs = 1000);
}

public enum NotificationLevel
{
    Info,
    Warning,
    Success,
    Error
}

using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Services;

public interface INotificationService
{
    /// <summary>
    /// Completes after the notification's duration has elapsed.
    /// </summary>
    Task ShowNotificationAsync(string message, NotificationLevel notificationLevel, int durationMs = 1000);
    void ShowNotification(string message, NotificationLevel notificationLevel, int durationMs = 1000);
}

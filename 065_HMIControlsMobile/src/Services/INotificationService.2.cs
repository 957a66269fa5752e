namespace HMI.Controls.Mobile.Services;

/// <summary>
/// Notifications can be awaited until they finish or started without waiting.
/// </summary>
public interface INotificationService
{
    /// <summary>
    /// displays a message
    /// </summary>
    /// <param name="message"></param>
    /// <param name="notificationLevel"></param>
    /// <param name="durationMs"></param>
    Task ShowNotificationAsync(string message, NotificationLevel notificationLevel = NotificationLevel.Info, int durationMs = 3000);
    /// <summary>
    ///     starts the message but doesnt wait for interaction
    /// </summary>
    /// <param name="message"></param>
    /// <param name="notificationLevel"></param>
    /// <param name="durationMs"></param>
    /// <returns></returns>
    void ShowNotification(string message, NotificationLevel notificationLevel = NotificationLevel.Info, int durationMs = 3000);

}

public enum NotificationLevel
{
    Info,
    Warning,
    Success,
    Error
}

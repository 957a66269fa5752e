namespace HMI.Controls.Mobile.Services;

public interface IPlatformNotificationService
{
    /// <summary>
    /// The duration is passed on as given, and the level defaults to Info.
    /// </summary>
    Task ShowSnack(string text, int duration, NotificationLevel notificationLevel = NotificationLevel.Info);

    /// <summary>
    /// Displays a message, with an optional action text which puts the awaiter state into true.
    /// </summary>
    /// <param name="text"></param>
    /// <param name="actiontext"></param>
    /// <param name="duration"></param>
    /// <returns></returns>
    Task<bool> ShowActionSnack(string text, string actiontext, int duration);
}

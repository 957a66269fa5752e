/*
 * Derives times from the player's recording: the time elapsed since its start, and its duration
 * via RecordingExtensions.
 */
using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesPlugin.UI.Mobile.Extensions;

internal static class PlayerExtensions
{
    /// <summary>
    /// Negative if the timestamp comes before the recording start.
    /// </summary>
    public static TimeSpan GetElapsedTime(this IPlayer player, DateTimeOffset dateTimeOffset)
    {
        return dateTimeOffset.Subtract(player.Recording.StartTime);
    }
    
    public static TimeSpan GetDurationTime(this IPlayer player)
    {
        return player.Recording.GetDurationTime();
    }
}

namespace MeasurementValuesPlugin.UI.Mobile.Extensions;

/// <summary>
/// Extension methods for <see cref="TimeSpan"/> instances.
/// </summary>
internal static class TimeSpanExtensions
{
    /// <summary>
    /// Strip the miliseconds from the <see cref="TimeSpan"/> instance.
    /// </summary>
    /// <param name="time">The time with miliseconds.</param>
    /// <returns>The same time without miliseconds.</returns>
    public static TimeSpan StripMiliseconds(this TimeSpan time)
    {
        // Days and all sub-second parts are dropped. For example, 1.02:03:04.567 becomes 02:03:04,
        // so spans of a day or more lose their days. For a negative span the components stay
        // negative, so -00:00:05.5 becomes -00:00:05.
        return new TimeSpan(time.Hours, time.Minutes, time.Seconds);
    }
}

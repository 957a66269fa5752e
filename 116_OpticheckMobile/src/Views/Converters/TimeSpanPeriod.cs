/*
 * Time units from Days (0) down to Milliseconds (4), usable by converters.
 */
namespace OpticheckMobile.Views.Converters
{
    public enum TimeSpanPeriod
    {
        Days,
        Hours,
        Minutes,
        Seconds,
        Milliseconds,
    }
}

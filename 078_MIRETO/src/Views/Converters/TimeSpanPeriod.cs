/*
 * Names time units from days down to milliseconds, with the members taking the values 0 through 4
 * in declared order.
 */
namespace MIRETO.Views.Converters
{
    public enum TimeSpanPeriod
    {
        Days,
        Hours,
        Minutes,
        Seconds,
        Milliseconds
    }
}

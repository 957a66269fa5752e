/*
 * Four positions, first, next, previous and last, that the GDC contract's per-field log methods
 * take to say which entry they read.
 */
namespace EventLog.Service.Contract.Common
{
    public enum DesignatorType
    {
        First,
        Next,
        Previous,
        Last
    }
}

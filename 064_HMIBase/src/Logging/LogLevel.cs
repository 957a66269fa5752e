/*
 * Severity of a log record, numbered from 0 in the order DEBUG, INFO, WARN, ERROR.
 */
namespace HMI.Base.Logging
{
    public enum LogLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR
    }
}

/*
 * Creates an ILogger, optionally given an application log data path.
 */
namespace HMI.Base.Logging
{
    public interface ILoggerFactory
    {
        ILogger CreateLogger(string appLogDataPath = null);
    }
}

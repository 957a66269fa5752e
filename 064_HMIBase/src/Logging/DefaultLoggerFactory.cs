/*
 * Returns a new DefaultLogger on each call and ignores the path; all instances share one handler
 * list.
 */
namespace HMI.Base.Logging
{
    public class DefaultLoggerFactory : ILoggerFactory
    {
        public ILogger CreateLogger(string appLogDataPath = null)
        {
            return new DefaultLogger();
        }
    } 
}

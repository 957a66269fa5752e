/*
 * Relays each record to every handler in its private observers list, holding a lock on that list
 * for the whole loop. DefaultLogger seeds its shared handler list with one instance of this class.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace HMI.Base.Logging
{
    class NullLogHandler : ILogHandler
    {
        IList<ILogHandler> observers = new List<ILogHandler>();

        public void Log(LogLevel logLevel, string text, System.Exception e = null, [CallerFilePath] string FilePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null)
        {
            lock (observers)
            {
                foreach (var o in observers)
                {
                    o.Log(logLevel, text, e, FilePath, lineNumber, memberName);
                }
            }
        }
    }
}

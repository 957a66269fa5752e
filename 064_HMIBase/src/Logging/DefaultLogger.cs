/*
 * Fans each log call out to a process-wide handler list shared by every DefaultLogger instance.
 * The static constructor seeds that list with a NullLogHandler. Registering and unregistering,
 * whether static or through ILogger, change the list under one lock object. Log copies the list
 * under that lock, then calls each handler outside it with the message prefixed by the logger tag.
 * The level helpers all funnel into Log.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace HMI.Base.Logging
{
    class DefaultLogger : ILogger
    {
        static ILogHandler defaultLogHandler;

        static List<ILogHandler> logHandlers;

        static object sync;

        static DefaultLogger()
        {
            defaultLogHandler = new NullLogHandler();
            logHandlers = new List<ILogHandler> ();
            sync = new object();
            lock(sync)
            {
                logHandlers.Add(defaultLogHandler);
            }
        }

        public void Debug(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null)
        {
            Log(LogLevel.DEBUG, text, filePath: filePath, lineNumber: lineNumber, memberName: memberName);
        }

        /// <summary>
        /// The member name is fixed to "Warn", and likewise "Error" and "Info" below, so handlers
        /// do not see the calling member for these levels.
        /// </summary>
        public void Warn(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
        {
            Log(LogLevel.WARN, text, filePath: filePath, lineNumber: lineNumber, memberName: "Warn");
        }

        public void Error(string text, System.Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
        {
            Log(LogLevel.ERROR, text, e, filePath: filePath, lineNumber: lineNumber, memberName: "Error");
        }

        public void Info(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
        {
            Log(LogLevel.INFO, text, filePath: filePath, lineNumber: lineNumber, memberName: "Info");
        }

        /// <summary>
        /// Handlers run outside the lock, so one can register or unregister without blocking; such
        /// changes take effect from the next Log call.
        /// </summary>
        public void Log(LogLevel level, string message, System.Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null)
        {
            List<ILogHandler> myHandlers;
            lock (sync)
            {
                myHandlers = new List<ILogHandler>(logHandlers);
            }
            // An exception thrown by a handler leaves ForEach, so later handlers in the snapshot
            // are skipped for this message.
            myHandlers.ForEach(h => h.Log(level, " [DefaultLogger] " + message, e, filePath, lineNumber, memberName));
        }

        public static bool RegisterHandler(ILogHandler logHandler)
        {
            lock(sync)
            {
                // Null, or an instance already listed (compared by reference), is refused with
                // false; otherwise the handler is appended to the end of the call order.
                if (logHandler == null || logHandlers.Exists(l => l == logHandler))
                    return false;
                else
                {
                    logHandlers.Add(logHandler);
                    return true;
                }
            }
        }

        public static bool UnregisterHandler(ILogHandler logHandler)
        {
            lock(sync)
            { 
                // Returns false when the handler is not listed; the seeded NullLogHandler can be
                // removed like any other.
                return logHandlers.Remove(logHandler);
            }
        }

        bool ILogger.RegisterHandler(ILogHandler logHandler)
        {
            return RegisterHandler(logHandler);
        }

        bool ILogger.UnregisterHandler(ILogHandler logHandler)
        {
            return UnregisterHandler(logHandler);
        }

        public IEnumerable<ILogHandler> LogHandlers
        {
            get
            {
                lock (sync)
                {
                    // Returns a copy, so callers can enumerate it while other threads register or
                    // unregister.
                    return new List<ILogHandler>(logHandlers);
                }
            }
        }
    }
}

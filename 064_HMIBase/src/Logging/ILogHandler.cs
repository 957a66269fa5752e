/*
 * Receives one log record; the caller attributes fill in source file, line and member when the
 * caller omits them.
 */
using System.Runtime.CompilerServices;

namespace HMI.Base.Logging
{
    public interface ILogHandler
    {
        void Log(LogLevel logLevel, string text, System.Exception e = null, [CallerFilePath] string FilePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null);
    }
}

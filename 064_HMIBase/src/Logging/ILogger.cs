/*
 * Contract for loggers: level helpers that record the caller's file and line, a general Log taking
 * a level and an optional exception, and handler registration. Only Debug and Log also capture the
 * calling member's name, and Error is the only helper that accepts an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace HMI.Base.Logging
{
    public interface ILogger
    {
        IEnumerable<ILogHandler> LogHandlers { get; }
        bool RegisterHandler(ILogHandler logHandler);
        bool UnregisterHandler(ILogHandler logHandler);
        void Debug(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null);
        void Warn(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
        void Error(string text, System.Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
        void Info(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
        void Log(LogLevel level, string message, System.Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null);
    }
}

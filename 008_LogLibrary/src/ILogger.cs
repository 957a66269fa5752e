using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LogLibrary
{
	/// <summary>
	/// LogLevel
	/// </summary>
	public enum LogLevel
	{
		/// <summary>
		/// Declared from least to most severe, so the numeric values grow with severity.
		/// </summary>
		DEBUG, INFO, WARN, ERROR
	};

	/// <summary>
	/// Interface for LogLibrary.Logger. Implementing interfaces here (instead of in separate source files) allow for easy
	/// cut+paste inclusion in other projects.
	/// </summary>
	public interface ILogger
	{
        /// <summary>
        /// Implementations may share this set across all loggers rather than keep one per instance.
        /// </summary>
        IEnumerable<ILogHandler> LogHandlers { get; }
        bool RegisterHandler(ILogHandler logHandler);
        bool UnregisterHandler(ILogHandler logHandler);

        /// <summary>
        /// The caller attributes fill in file, line and member at compile time; callers should
        /// leave them out.
        /// </summary>
        void Debug(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null);
		void Warn(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		void Error(string text, Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
		void Info(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
        void Log(LogLevel level, string message, Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null);
    }
}

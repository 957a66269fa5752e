using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LogLibrary
{
	/// <summary>
	/// Default logger that forwards every log message to all registered log handlers.
	/// The handler list is shared by all instances.
	/// </summary>
	internal class DefaultLogger : ILogger
	{
		// Start with a null log handler; apps register their own handlers in addition
		private static ILogHandler defaultLogHandler = new NullLogHandler();
		/// <summary>
		/// Static, so every logger instance writes to the same handler list; registering through
		/// one instance affects all of them.
		/// </summary>
		private static List<ILogHandler> logHandlers = new List<ILogHandler>();
		private static object sync = new object();

		// static class initializer
		static DefaultLogger()
		{
			// Locked to match every other access to the list, although the static constructor runs
			// only once.
			lock (sync)
			{
				logHandlers.Add(defaultLogHandler);
			}
		}
		
		#region ILogger implementation

		/// <summary>
		/// Only Debug forwards the caller's member name; Warn, Info and Error pass a fixed member
		/// name instead.
		/// </summary>
		public void Debug(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null) => Log(LogLevel.DEBUG, text, filePath: filePath, lineNumber: lineNumber, memberName: memberName);
		public void Warn(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0) => Log(LogLevel.WARN, text, filePath: filePath, lineNumber: lineNumber, memberName: "Warn");
		public void Error(string text, Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0) => Log(LogLevel.ERROR, text, e, filePath, lineNumber, "Error");
		public void Info(string text, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0) => Log(LogLevel.INFO, text, filePath: filePath, lineNumber: lineNumber, memberName: "Info");

		public void Log(LogLevel level, string message, Exception e = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null)
		{
			List<ILogHandler> handlers;
			lock (sync)
			{
				// Handlers are called on a snapshot taken under the lock, so a handler may
				// register or unregister handlers without breaking the loop or deadlocking.
				handlers = new List<ILogHandler>(logHandlers);
			}
			// A handler that throws stops delivery to the handlers after it, and the exception
			// reaches the caller.
			handlers.ForEach(h => h.Log(level, $" [DefaultLogger] {message}", e, filePath, lineNumber, memberName));
		}

		public IEnumerable<ILogHandler> LogHandlers
		{
			get
			{
				lock (sync)
				{
					// Returns a copy, so callers cannot change the shared list except through
					// register and unregister.
					return new List<ILogHandler>(logHandlers);
				}
			}
		}

		bool ILogger.RegisterHandler(ILogHandler logHandler) => RegisterHandler(logHandler);
		bool ILogger.UnregisterHandler(ILogHandler logHandler) => UnregisterHandler(logHandler);
		#endregion

		// Multiple handlers may be registered.
		// One possible reason for doing that: show log output on the terminal AND
		// in a platform specific view => e.g. native UIKit.UITextView (iOS)
		#region static
		public static bool RegisterHandler(ILogHandler logHandler)
		{
			lock(sync)
			{
				// Null and duplicate handlers are rejected and return false, so each handler
				// receives a message at most once.
				if (logHandler != null && !logHandlers.Exists(l => l == logHandler))
				{
					logHandlers.Add(logHandler);
					return true;
				}
			}

			return false;
		}

		public static bool UnregisterHandler(ILogHandler logHandler)
		{
			lock (sync)
			{
				// Returns false if the handler was not registered; the default handler can be
				// removed as well.
				return logHandlers.Remove(logHandler);
			}
		}
		#endregion
	}
}

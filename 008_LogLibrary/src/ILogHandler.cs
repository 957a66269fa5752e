using System;
using System.Runtime.CompilerServices;

namespace LogLibrary
{
	/// <summary>
	/// Any handler that wants to receive log messages with it's Log(LogLevel, string, string) method must implement this interface
	/// and be registered using LogLibrary.DefaultLogger static_method RegisterHandler(LogHandler).
	/// </summary>
	public interface ILogHandler
	{
		/// <summary>
		/// Log the specified logLevel, text and optional exception information.
		/// </summary>
		/// <param name="logLevel">Log level.</param>
		/// <param name="text">Text.</param>
		/// <param name="e">Exception instance - can be null.</param>
		void Log(LogLevel logLevel, string text, Exception e = null, [CallerFilePath] string FilePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null);
	}
}

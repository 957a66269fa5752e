using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LogLibrary
{
	/// <summary>
	/// A LogHandler class that has no special purpose.
	/// Exists to make clean up code in DefaultLogger simpler
	/// </summary>
	class NullLogHandler : ILogHandler
	{
		/// <summary>
		/// Nothing in this class adds to the list, so it stays empty and Log has no effect.
		/// </summary>
		private IList<ILogHandler> observers = new List<ILogHandler>();

		public void Log(LogLevel logLevel, string text, Exception e = null, [CallerFilePath] string FilePath = null, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = null)
		{
			// Handlers are called while holding the lock, so a handler that logs back into this
			// one on another thread can block.
			lock (observers)
			{
				foreach (ILogHandler o in observers)
				{
					o.Log(logLevel, text, e, FilePath, lineNumber, memberName);
				}
			}
		}
	}
}

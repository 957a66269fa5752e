namespace LogLibrary
{
	/// <summary>
	/// Logger factory interface. Used to create a new logger instance.
	/// </summary>
	public interface ILoggerFactory
	{
		/// <summary>
		/// The path argument may be ignored by an implementation.
		/// </summary>
		ILogger CreateLogger(string appLogDataPath = null);
	}
}

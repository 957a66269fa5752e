namespace LogLibrary
{
	/// <summary>
	/// This class implements the Factory design pattern.
	/// </summary>
	public class DefaultLoggerFactory : ILoggerFactory
	{
		/// <summary>
		/// Creates a logger instance. Each call will create a new logger instance.
		/// </summary>
		/// <returns></returns>
		/// <param name="appLogDataPath">Deactivated in DefaultLogger, as it does
		/// not require it.</param>
        public ILogger CreateLogger(string appLogDataPath = null) => new DefaultLogger();
	}
}

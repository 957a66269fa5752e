namespace EventLog.Service.Model {
    /// <summary>
    /// Class implementing the ILogGroup interface
    /// </summary>
    public class LogGroup : API.ILogGroup {
        /// <summary>
        /// Constructor of LogGroup
        /// </summary>
        /// <param name="start">Startup value</param>
        /// <param name="end">Shutdown value</param>
        /// <param name="duration">Duration of group</param>
        public LogGroup(API.ILogEntry start, API.ILogEntry end, string duration) {
            // The entries are stored as passed, with no null check, and the private setters leave
            // them fixed after construction.
            this.StartLogEntry = start;
            this.EndLogEntry = end;
            // Duration is not derived from the two entries here, so the caller keeps it consistent
            // with them.
            this.Duration = duration;
        }

        /// <summary>
        /// Start log entry
        /// </summary>
        public API.ILogEntry StartLogEntry { get ; private set; }
        /// <summary>
        /// Shutdown log entry
        /// </summary>
        public API.ILogEntry EndLogEntry { get; private set; }
        /// <summary>
        /// Duration of log entries in group
        /// </summary>
        public string Duration { get; private set; }
    }
}

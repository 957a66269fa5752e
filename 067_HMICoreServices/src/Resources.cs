// Stand-in written from its callers: the log texts of the cyclic services, named after their keys.
namespace HMI.Core.Services
{
    /// <summary>
    /// Fixed English log texts. The short ones (SERVICE, the connection words, Failed and the
    /// service-state phrases) carry no full stop, unlike
    /// OFFLINE_DURING_STARTING_CYCLIC_SERVICE_TASK.
    /// </summary>
    internal static class Resources
    {
        public const string SERVICE = "Service";
        public const string WAITING_FOR_CONNECTION = "waiting for connection";
        public const string CONNECTED = "connected";
        public const string OFFLINE_DURING_STARTING_CYCLIC_SERVICE_TASK = "Device went offline while the cyclic service task was starting.";
        public const string FailedDoing = "Failed doing";
        public const string Failed = "Failed";
        public const string StartingService = "Starting service";
        public const string StartedService = "Started service";
        public const string ResumingService = "Resuming service";
        public const string PausingService = "Pausing service";
        public const string PausedService = "Paused service";
        public const string StoppingService = "Stopping service";
        public const string StoppedService = "Stopped service";
        /// <summary>
        /// The only text that ends in a space, so a name appended straight after it reads as one
        /// phrase, e.g. "Starting cyclic service task of " + "Events". FailedDoing has no trailing
        /// space, so anything appended to it needs its own separator.
        /// </summary>
        public const string StartingCyclicServiceTask = "Starting cyclic service task of ";
    }
}

namespace HMI.Core.Services
{
    /// <summary>
    /// Service status.
    /// </summary>
    public enum ServiceStatus
    {
        /// <summary>
        /// Device is in an undefined state.
        /// </summary>
        Undefined,
        /// <summary>
        /// Nominal state of service. No communication with device
        /// </summary>
        Offline,
        /// <summary>
        /// Device is online, device is available for communication. However, actually no communication.
        /// </summary>
        Online,
        /// <summary>
        /// Device is online and communication service works continuously.
        /// </summary>
        Running,
        /// <summary>
        /// Communication paused. Device is online and opened for continuous communication.
        /// However, currently the communication is put on hold. Communication could re-start at any time.
        /// </summary>
        Paused
    }
}

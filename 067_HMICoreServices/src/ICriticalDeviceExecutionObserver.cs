namespace HMI.Core.Services
{
    /// <summary>
    /// Observer interface for the SPAR server that time-critical section run on the device which should not saturate the network 
    /// with requests.
    /// </summary>
    public interface ICriticalDeviceExecutionObserver
    {
        /// <summary>
        /// Method shall be invoked by an observer (i.e. HartTransmitter service in Server) in order to indicate that 
        /// the device executes a critical (timing sensitive or communication sensitive) task and regular system reads
        /// (i.e. PV, etc.) shall be skipped.
        /// <para>
        /// This critical execution state might apply write-protection as well because the device is likely to 
        /// pause the Hart communication. Hence, read or write access generates error messages and might "pause" 
        /// the critical execution flow in the field device.
        /// </para>
        /// </summary>
        void StartCriticalExecution();

        /// <summary>
        /// Method shall be invoked by an observer to indicate that critical execution finished and the 
        /// tasks are back to normaloperation mode.
        /// Write-protected states are canceled, so deferred operations might run
        /// </summary>
        void StopCriticalExecution();
    }
}

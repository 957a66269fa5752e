namespace HMI.Core.Services.SIL.ServiceModel
{
    /// <summary>
    /// Device SIL state.
    /// </summary>
    public enum DeviceSILState
    {
        /// <summary>
        /// Device state is not available / not supported
        /// </summary>
        NotAvailable = 0,
        /// <summary>
        /// Device in operation for measurements
        /// </summary>
        NonSILOperation = 1,
        /// <summary>
        /// The device is configured / adjusted by the safety engineer/operator
        /// </summary>
        SafeConfiguration = 2,
        /// <summary>
        /// The device is in operation for measurement
        /// </summary>
        SafeOperation = 3
    }
}

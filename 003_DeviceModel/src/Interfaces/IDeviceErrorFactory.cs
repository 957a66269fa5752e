namespace DeviceModel.Interfaces
{
    /// <summary>
    /// Builds DeviceErrorInformation, the type passed to the direct read and write completion
    /// callbacks.
    /// </summary>
    public interface IDeviceErrorFactory
    {
        /// <summary>
        /// Creates the device error.
        /// </summary>
        /// <param name="errorCode">The error code.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="transactionId">The transaction identifier.</param>
        /// <returns></returns>
        DeviceErrorInformation CreateDeviceError(int errorCode, string errorMessage, int transactionId);
    }
}

using System;

namespace HMI.Core.DeviceAccess
{
    /// <summary>
    /// The argument read result.
    /// </summary>
    [Serializable]
    public class ArgumentResult
    {
        /// <summary>
        /// Gets or sets the communication id of the argument on which the result is based.
        /// </summary>
        /// <value>The communication id.</value>
        public string CommunicationId { get; private set; }
        /// <summary>
        /// Gets or sets the data of the argument result.
        /// </summary>
        /// <value>The data.</value>
        public DataValue Data { get; private set; }
        /// <summary>
        /// Gets or sets the time stamp of the argument result.
        /// </summary>
        /// <value>The time stamp.</value>
        public DateTime TimeStamp { get; private set; }
        /// <summary>
        /// Gets or sets a value indicating whether the result represents a valid value.
        /// </summary>
        /// <value>
        /// <c>true</c> if the argument result is is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid { get; private set; }
        /// <summary>
        /// Gets the error message, if the result is not valid.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage { get; private set; }
        /// <summary>
        /// Gets the label of the argument on which the result is based.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; private set; }
        /// <summary>
        /// Gets the response code of the device.
        /// </summary>
        /// <value>
        /// The response code.
        /// </value>
        public int[] ResponseCode { get; private set; }

        /// <summary>
        /// Set when the last request was not answered.
        /// </summary>
        public bool IsCommunicationError { get; private set; }
        /// <summary>
        /// Set when the device did not understand a valid request.
        /// </summary>
        public bool IsDeviceError { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArgumentResult"/> class.
        /// </summary>
        /// <param name="communicationId">The communication id.</param>
        /// <param name="data">The data.</param>
        /// <param name="isValid">if set to <c>true</c> if the value is valid.</param>
        /// <param name="label">The label.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="responseCode">The response code.</param>
        /// <param name="isCommunicationError">Indicates, that the result is an internal communication error, i.e. the last request was not answered.</param>
        /// <param name="isDeviceError">Indicates, that the result is a device error, i.e. the device did not understand a valid request.</param>
        public ArgumentResult(string communicationId, DataValue data, bool isValid, string label, string errorMessage = null, int[] responseCode = null, bool isCommunicationError = false, bool isDeviceError = false)
        {
            CommunicationId = communicationId;
            IsCommunicationError = isCommunicationError;
            Label = label;
            IsDeviceError = isDeviceError;
            IsValid = isValid;
            // Stamped in local time when the result object is built, not when the device answered.
            TimeStamp = DateTime.Now;
            ErrorMessage = errorMessage;
            Data = data;
            ResponseCode = responseCode;
        }
    }
}

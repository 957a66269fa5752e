namespace HMI.Core.Services.DeviceIdentification.ServiceModel
{
    using System;

    /// <summary>
    /// Class LoginHistoryItem.
    /// </summary>
    public class LoginHistoryItem
    {
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the is successful.
        /// </summary>
        /// <value>The is successful.</value>
        public bool IsSuccessful { get; set; }
    }
}

using System;
using HMI.Core.DeviceAccess;

namespace HMI.Core
{
    /// <summary>
    /// Holds information about a response code like the code itself and the type.
    /// </summary>
    [Serializable]
    public class ResponseCodeInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseCodeInfo"/> class.
        /// </summary>
        /// <param name="argumentResult">Argument result.</param>
        public ResponseCodeInfo(ArgumentResult argumentResult)
        {
            // The code array is taken as is, so it may be null or shared with the argument result.
            this.ResponseCode = argumentResult.ResponseCode;
            // Classification checks validity first, then communication error, then device error.
            this.ResponseType = this.GetResponseType(argumentResult);
            // A non-empty label wins; otherwise the error message is used, which may itself be
            // null.
            this.Message = !string.IsNullOrEmpty(argumentResult.Label) ? argumentResult.Label : argumentResult.ErrorMessage;
        }

        /// <summary>
        /// Gets the response codes.
        /// </summary>
        /// <value>The response code.</value>
        public int[] ResponseCode { get; set; }

        /// <summary>
        /// Gets the type of the response.
        /// </summary>
        /// <value>The type of the response.</value>
        public ResponseType ResponseType { get; set; }

        /// <summary>
        /// Gets the message for the response code.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Tries to get the type of the response from the argument result.
        /// </summary>
        /// <returns>The response type.</returns>
        /// <param name="argumentResult">Argument result.</param>
        private ResponseType GetResponseType(ArgumentResult argumentResult)
        {
            // A valid result counts as success even if an error flag is also set.
            if (argumentResult.IsValid)
            {
            }
            else
            {
                // A communication error outranks a device error when both are set.
                if (argumentResult.IsCommunicationError)
                {
                }
                else
                {
                    if (argumentResult.IsDeviceError)
                    {
                    }
                    else
                    {
                        // Neither valid nor flagged as a communication or device error falls back
                        // to a plain error.
                        return ResponseType.Error;
                    }

                    return ResponseType.DeviceError;
                }

                return ResponseType.CommunicationError;
            }

            return ResponseType.Success;
        }

        /// <summary>
        /// Maps a response code to a message identifier.
        /// </summary>
        /// <returns>The message identifier, or -1 if the response code has none.</returns>
        /// <param name="responseCode">Response code.</param>
        internal static int ResponseCodeToMessageId(int responseCode)
        {
            // Only three codes have a message id; any other returns -1.
            switch (responseCode)
            {
                case 68:
                    return 119;
                case 75:
                    return 125;
                case 76:
                    return 127;
                default:
                    return -1;
            }
        }
    }
}

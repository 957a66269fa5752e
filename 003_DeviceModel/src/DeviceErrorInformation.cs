/*
 * Keeps an error's localized message together with its numeric error code and the ID of the
 * transaction that raised it; all three are set once by the constructor and only read afterwards
 * through the properties.
 */
using DeviceModel.LocalizationModel;

namespace DeviceModel
{
    /// <summary>
    /// Holds a reference to the static information of an error.
    /// </summary>
    public class DeviceErrorInformation
    {
        private readonly int errorCode;

        private readonly int transactionId;

        private readonly TextProvider errorMessage;

        /// <summary>
        /// The arguments are stored as given without checks, so a null message comes back unchanged
        /// from Message.
        /// </summary>
        public DeviceErrorInformation(TextProvider errorMessage, int errorCode, int transactionId)
        {
            this.errorCode = errorCode;
            this.transactionId = transactionId;
            this.errorMessage = errorMessage;
        }

        public TextProvider Message
        {
            get { return errorMessage; }
        }

        public int ErrorCode
        {
            get { return errorCode; }
        }

        public int TransactionId
        {
            get { return transactionId; }
        }
    }
}

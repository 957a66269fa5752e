using DeviceModel.LocalizationModel;
using System;

namespace DeviceModel.CommunicationModel
{
    /// <summary>
    /// Provides data for the TransactionFinished event.
    /// </summary>
    /// <seealso cref="System.EventArgs" />
    public class TransactionEventArgs : EventArgs
    {
        /// <summary>
        /// The transaction successful
        /// </summary>
        private bool transactionSuccessful;
        /// <summary>
        /// The error message
        /// </summary>
        private TextProvider errorMessage;

        /// <summary>
        /// The parameter identifier
        /// </summary>
        private string parameterId;

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionEventArgs"/> class.
        /// </summary>
        /// <param name="transactionSuccessful">if set to <c>true</c> [transaction successful].</param>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="parameterId">The parameter identifier.</param>
        public TransactionEventArgs(bool transactionSuccessful, TextProvider errorMessage, string parameterId)
        {
            // Properties have private setters, so the arguments are fixed for the lifetime of the
            // instance.
            TransactionSuccessful = transactionSuccessful;
            // The error message is stored as given and may be null, including when the transaction
            // succeeded.
            ErrorMessage = errorMessage;
            ParameterId = parameterId;
        }

        /// <summary>
        /// Gets a value indicating whether [transaction successful].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [transaction successful]; otherwise, <c>false</c>.
        /// </value>
        public bool TransactionSuccessful { get => transactionSuccessful; private set => transactionSuccessful = value; }
        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public TextProvider ErrorMessage { get => errorMessage; private set => errorMessage = value; }
        /// <summary>
        /// Identifies which parameter the transaction concerned, so handlers can route the result.
        /// </summary>
        public string ParameterId { get => parameterId; private set => parameterId = value; }
    }
}

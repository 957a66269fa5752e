// The resource class of HMI.Runtime.DeviceModel, whose .resx file is not in the repo: its texts,
// written from how each is used.
namespace HMI.Runtime.DeviceModel.Properties
{
    /// <summary>
    /// Fixed English texts for the transaction service's messages. Each property returns a literal,
    /// so the texts do not follow the UI language.
    /// </summary>
    internal static class Resources
    {
        internal static string TransactionServiceStartError => "The transaction service is already running.";

        internal static string TransactionServiceStopError => "The transaction service is not running.";

        /// <summary>
        /// Ends with a colon and a space, so any text appended to it is set off from the label.
        /// </summary>
        internal static string TransactionServiceRemoveAllPendingTransactions => "Removed pending transactions: ";

        internal static string TransactionServiceDiscardingAllPendingTransactions => "Discarding all pending transactions.";

        internal static string TransactionServiceDiscardedCurrentTransaction => "Discarded the current transaction.";

        internal static string TransactionServiceStop => "Stopping the transaction service.";

        /// <summary>
        /// Unlike TransactionServiceStopError, this text also says that the transaction is
        /// discarded.
        /// </summary>
        internal static string StartTransactionError => "The transaction service is not running; the transaction is discarded.";

        internal static string Starting => "Transaction service starting.";

        internal static string Stopped => "Transaction service stopped.";
    }
}

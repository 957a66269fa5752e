using System;

namespace DeviceModel.CommunicationModel.Interfaces
{
    /// <summary>
    /// Progress type with data about the transaction and the progress
    /// </summary>
    public class CommunicationProgressEventArgs : EventArgs
    {
        private readonly TransactionEventArgs transaction;

        /// <summary>
        /// The constructor does not check the count or the index against each other; callers supply
        /// both.
        /// </summary>
        private readonly int overallTransactions;

        private readonly int currentTransactionIdx;

        /// <summary>
        /// Constructor with the necessary parameters
        /// </summary>
        /// <param name="transaction">Transaction that these progress events are based on</param>
        /// <param name="overallCount">The overall transaction count</param>
        /// <param name="currentIdx">The current transaction index</param>
        public CommunicationProgressEventArgs(TransactionEventArgs transaction, int overallCount, int currentIdx)
        {
            // A null transaction is stored without a check and only fails later, when Successful
            // is read.
            this.transaction = transaction;
            this.overallTransactions = overallCount;
            this.currentTransactionIdx = currentIdx;
        }

        /// <summary>
        /// The transaction belonging to the progress changed event
        /// </summary>
        public TransactionEventArgs Transaction
        {
            get
            {
                return transaction;
            }
        }

        /// <summary>
        /// The overall count of transactions to execute
        /// </summary>
        public int OverallTransactions
        {
            get
            {
                return overallTransactions;
            }
        }

        /// <summary>
        /// The index of the current transaction
        /// </summary>
        public int CurrentTransactionIdx
        {
            get
            {
                return currentTransactionIdx;
            }
        }

        /// <summary>
        /// Whether the transaction was successful
        /// </summary>
        public bool Successful
        {
            get
            {
                // Reads the result straight from the stored transaction, so it matches whatever
                // state that object is in when the value is read.
                return transaction.TransactionSuccessful;
            }
        }
    }
}

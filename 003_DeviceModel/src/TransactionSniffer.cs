using DeviceModel.Interfaces;
using System;

namespace DeviceModel
{
    /// <summary>
    /// Intercepts transactions
    /// </summary>
    public class TransactionSniffer : ITransactionSniffer
    {
        #region Public events

        /// <summary>
        /// <para>Transaction has been send to the device</para>
        /// </summary>
        public static event Action<string, byte[]> TransactionIntercepted;

        #endregion

        #region Public methods

        /// <summary>
        /// Intercept communication transaction
        /// </summary>
        /// <param name="transaction">Communication transaction</param>
        /// <param name="data">Data transferred</param>
        public void Intercept(CommunicationModel.ICommunicationTransaction transaction, byte[] data)
        {
            // The event is static, so listeners hear every sniffer instance; with none attached,
            // no label is built.
            if (TransactionIntercepted != null)
            {
                CommunicationModel.GdcTransaction gdctransaction = transaction as CommunicationModel.GdcTransaction;

                // Transactions of any other type are dropped without notifying listeners.
                if (gdctransaction != null)
                {
                    // Label is ObjectNo_SubNo, e.g. object 12, sub 3 gives "12_3"; both overloads
                    // use this format.
                    string n = string.Format("{0}_{1}", gdctransaction.ObjectNo, gdctransaction.SubNo);
                    // Listeners get the caller's array, not a copy.
                    TransactionIntercepted(n, data);
                }
            }
        }

        /// <summary>
        /// Intercept communication transaction
        /// </summary>
        /// <param name="objectNumber">Object number</param>
        /// <param name="data">Data transferred</param>
        public void Intercept(IGdcObjectNumber objectNumber, byte[] data)
        {
            if (TransactionIntercepted != null)
            {
                string n = string.Format("{0}_{1}", objectNumber.ObjNo, objectNumber.SubNo);
                TransactionIntercepted(n, data);
            }
        }
        #endregion
    }
}

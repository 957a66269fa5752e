/*
 * Describes one device transaction: its request and response items, its kind, and whether the
 * surrounding pre- and post-transactions are skipped. A caller builds the request bytes or request
 * object from the item-and-extension pairs it wants. It then passes the device reply, success flag
 * and error text back through SetResponseData together with the same pairs.
 */
using DeviceModel.LocalizationModel;
using DeviceModel.CommunicationModel.Interfaces;
using System.Collections.Generic;

namespace DeviceModel.CommunicationModel
{
    public interface ICommunicationTransaction
    {
        string Id { get; }

        bool IgnorePostTransactions { get; }

        bool IgnorePreTransactions { get; }

        PrePostTransaction PrePostTransaction { get; }

        IEnumerable<ITransactionItem> RequestItems { get; }

        IEnumerable<ITransactionItem> ResponseItems { get; }

        TransactionType TransactionType { get; }

        IEnumerable<(ITransactionItem, string)> GetNotRequestedData(IEnumerable<(ITransactionItem item, string extension)> requestedItems);

        LorroVex.Application.Interfaces.IKBleRequest GetRequest(IEnumerable<(ITransactionItem, string)> items);

        byte[] GetRequestData(IEnumerable<(ITransactionItem item, string extension)> requestedItems);

        void SetResponseData(bool operationSucceeded, TextProvider errorMessage, byte[] response, IEnumerable<(ITransactionItem, string)> tItems);
    }
}

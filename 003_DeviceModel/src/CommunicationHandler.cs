/*
 * Turns device items into protocol transactions, sends them through the communication interface to
 * one device and reports one combined result to the caller. Read and write calls collect
 * transaction items and parameters from each transmittable, look up the matching transactions
 * through the transaction provider, and size a new TransactionSendStatus to the number of requests
 * about to be sent, including optional pre and post transactions. The pre and post send handlers
 * mark their request done on that status and invoke the result callback once all are done, and
 * each main transaction gets a ResponseResultHandler holding the same status. Direct reads and
 * writes bypass the provider and map a single response to a request status.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.DependencyModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.HelperMethods;
using DeviceModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceModel {
    /// <summary>
    /// Keeps no per-call state, because every read or write call builds its own
    /// TransactionSendStatus, so concurrent calls do not share completion counts.
    /// </summary>
    public class CommunicationHandler : ICommunicationHandler {

        /// <summary>
        /// Re-raised from the communication interface's own event, which is only subscribed when an
        /// interface was passed to the constructor.
        /// </summary>
        public event EventHandler DeviceStateChanged;

        /// <summary>
        /// May be null: the constructor then skips event wiring, and ReadItems and WriteItems fail
        /// in CheckLorroVexLorroVexDevice.
        /// </summary>
        private readonly IKBle communicationInterface;
        private readonly IKBleDevice lorroVexDevice;
        /// <summary>
        /// Supplies the transactions matching a set of items and the optional pre and post read and
        /// write transactions, and is also handed to the cyclic result handler.
        /// </summary>
        private readonly ITransactionProvider transactionProvider;
        /// <summary>
        /// Records each sent transaction and each direct read, and is passed to every
        /// ResponseResultHandler.
        /// </summary>
        private readonly ITransactionMonitor transactionMonitor;

        public CommunicationHandler(IKBle communicationInterface, IKBleDevice lorroVexDevice, ITransactionProvider transactionProvider, ITransactionMonitor transactionMonitor)
        {
            this.communicationInterface = communicationInterface;

            this.lorroVexDevice = lorroVexDevice;
            this.transactionProvider = transactionProvider;
            this.transactionMonitor = transactionMonitor;

            // Without an interface there is nothing to subscribe to or configure, so both steps
            // are skipped.
            if (communicationInterface != null) {
                this.communicationInterface.DeviceStateChanged += CommunicationInterface_DeviceStateChanged;
                // The interface's ResultCallback is replaced with a handler built on the same
                // transaction provider that serves the requests.
                this.communicationInterface.ResultCallback = new CyclicTransferResultHandler(transactionProvider);
            }

        }

        #region Request
        /// <summary>
        /// Gathers every transmittable into one item list and one parameter list, so all items are
        /// matched against transactions in one pass and a single result callback covers them. An
        /// empty input finds no transactions and reports at once.
        /// </summary>
        public void ReadItems(IEnumerable<ITransmittable> itemsToRead, Action<global::DeviceModel.CommunicationModel.CommunicationResultEventArgs> resultCallback, Action<CommunicationProgressEventArgs> progressCallback, bool ignoreUnknownParameters) {
            var tuples = new List<ValueTuple<ITransactionItem, string>>();
            var parameters = new List<IParameter>();
            foreach (var itemToRead in itemsToRead) {
                // Items come back as the result and the matching parameter objects through the out
                // value, and both lists keep the input order.
                tuples.AddRange(itemToRead.GetTransactionItems(out var itemParameters));
                parameters.AddRange(itemParameters);
            }
            InternalReadItems(tuples, resultCallback, progressCallback, parameters, ignoreUnknownParameters);
        }

        /// <summary>
        /// This method initiates the reading of items. For this purpose, messages are assigned to transactions.
        /// </summary>
        /// <param name="items">Items to be read</param>
        /// <param name="resultCallback">Callback that is called when all messages have been received or a time-out has occurred</param>
        /// <param name="progressCallback">Callback that is called for each read message</param>
        /// <param name="parameters">List of parameter objects</param>
        /// <param name="ignoreUnknownParameters">This flag indicates that true, if items that are unknown, are to be skipped.</param>
        /// <param name="executePreTrans">Flag indicating whether the items are passed to the requests of the transactions</param>
        private void InternalReadItems(IEnumerable<ValueTuple<ITransactionItem, string>> items, Action<CommunicationResultEventArgs> resultCallback, Action<CommunicationProgressEventArgs> progressCallback, IEnumerable<IParameter> parameters, bool ignoreUnknownParameters, bool executePreTrans = true)
        {
            // Throws InvalidOperationException before any request is sent when the interface or
            // the device is missing.
            CheckLorroVexLorroVexDevice();

            // Several items can map to the same transaction, and grouping by Transaction.Id while
            // keeping the first entry sends each one once. For example, items mapping to
            // transactions with ids 5, 5 and 7 give two requests.
            var transactions = transactionProvider.FindTransactions(items, TransactionType.Read).GroupBy(transaction => transaction.Transaction.Id).Select(grouping => grouping.First()).ToList();

            // detect amount of transactions which will be sent
            var transactionSendStatus = new TransactionSendStatus(transactions.Count
                                                                  + CountPrePostReadTransactions(transactions.Select(transaction => transaction.Transaction)));

            //pre-transaction
            if (transactionProvider.PreReadTransaction != null && transactions.Any(transaction => !transaction.Transaction.IgnorePreTransactions)) {
                // The pre-read request carries no items and is sent before any main request.
                var request = transactionProvider.PreReadTransaction.GetRequest(new List<ValueTuple<ITransactionItem, string>>());
                communicationInterface.SendRequest(lorroVexDevice, request, (sender, args) => {
                    transactionSendStatus.SetTransactionIsDone();
                    if (transactionSendStatus.AreAllTransactionsDone()) {
                        // Reports only when this completion is the one that brings the shared
                        // status to all done.
                        resultCallback?.Invoke(new CommunicationResultEventArgs(transactionSendStatus.OverallStatus, HelperMethods.Extensions.Flatten(parameters), transactionSendStatus.TransactionErrorInformations));
                    }
                });
            }

            // Each ResponseResultHandler gets the whole transaction list plus its index i to know
            // which entry its response belongs to.
            for (var i = 0; i < transactions.Count; i++) {
                // create requests
                var request = executePreTrans ? transactions[i].Transaction.GetRequest(items) : transactions[i].Transaction.GetRequest(new List<ValueTuple<ITransactionItem, string>>());
                //create response-handler
                var responseHandler = new ResponseResultHandler(progressCallback, transactions, resultCallback, transactionSendStatus, transactionMonitor, i, ignoreUnknownParameters);
                communicationInterface.SendRequest(lorroVexDevice, request, responseHandler.HandleResponse);
                // The monitor gets each transaction that was sent, and the same monitor is held by
                // the response handler.
                transactionMonitor.StartRecord(transactions[i].Transaction);
            }


            // Post read is sent only if at least one transaction does not ignore post
            // transactions. This is the same condition CountPrePostReadTransactions uses, so the
            // count and the sends stay in step.
            if (transactionProvider.PostReadTransaction != null && transactions.Any(transaction => !transaction.Transaction.IgnorePostTransactions)) {
                var request = transactionProvider.PostReadTransaction.GetRequest(new List<ValueTuple<ITransactionItem, string>>());
                communicationInterface.SendRequest(lorroVexDevice, request, (sender, args) => {
                    transactionSendStatus.SetTransactionIsDone();
                    if (transactionSendStatus.AreAllTransactionsDone()) {
                        resultCallback?.Invoke(new CommunicationResultEventArgs(transactionSendStatus.OverallStatus, parameters, transactionSendStatus.TransactionErrorInformations));
                    }
                });
            }

            // With no matching transaction, both Any checks fail on the empty list, so the status
            // expects zero completions and nothing was sent that could report, which is why the
            // result is delivered here. Internal reads started from InternalWriteItems pass a null
            // callback and stop here.
            if (transactions.Count == 0) {
                if (resultCallback == null) {
                    return;
                }
                resultCallback(new CommunicationResultEventArgs(transactionSendStatus.OverallStatus, parameters, transactionSendStatus.TransactionErrorInformations));
            }
        }

        /// <summary>
        /// Adds one for each configured pre or post read transaction that at least one transaction
        /// does not ignore, so the result is 0, 1 or 2. For example, with PreReadTransaction set,
        /// one of three transactions not ignoring it and PostReadTransaction null, this gives 1,
        /// and the status expects 3 + 1 = 4 completions.
        /// </summary>
        private int CountPrePostReadTransactions(IEnumerable<ICommunicationTransaction> transactions) {
            var count = 0;
            if (transactionProvider.PreReadTransaction != null) {

                if (transactions.Any(transaction => !transaction.IgnorePreTransactions)) {
                    count++;
                }
            }
            if (transactionProvider.PostReadTransaction != null) {
                if (transactions.Any(transaction => !transaction.IgnorePostTransactions)) {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Same rule as CountPrePostReadTransactions, applied to the pre and post write
        /// transactions, and its conditions match the send conditions in InternalWriteItems.
        /// </summary>
        private int CountPrePostWriteTransactions(IEnumerable<ICommunicationTransaction> transactions) {
            var count = 0;
            if (transactionProvider.PreWriteTransaction != null) {

                if (transactions.Any(transaction => !transaction.IgnorePreTransactions)) {
                    count++;
                }
            }
            if (transactionProvider.PostWriteTransaction != null) {
                if (transactions.Any(transaction => !transaction.IgnorePostTransactions)) {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Called first by InternalReadItems and InternalWriteItems so a missing interface or
        /// device fails before any status is built.
        /// </summary>
        private void CheckLorroVexLorroVexDevice() {
            if (communicationInterface is null || lorroVexDevice is null)
                throw new InvalidOperationException(Strings.ErrorInvalidThisOperation);
        }



        /// <summary>
        /// This method initiates the writing of items. For this purpose, messages are assigned to transactions.
        /// </summary>
        /// <param name="itemsToWrite">Items to be written</param>
        /// <param name="resultCallback">Callback that is called when all messages have been received or a time-out has occurred</param>
        /// <param name="progressCallback">Callback that is called for each read message</param>
        public void WriteItems(IEnumerable<ITransmittable> itemsToWrite, Action<CommunicationResultEventArgs> resultCallback, Action<CommunicationProgressEventArgs> progressCallback) {
            // Collects items exactly like ReadItems. There is no unknown-parameter flag here, and
            // the write path always passes false.
            var tuples = new List<ValueTuple<ITransactionItem, string>>();
            var parameters = new List<IParameter>();
            foreach (var itemToWrite in itemsToWrite) {
                tuples.AddRange(itemToWrite.GetTransactionItems(out var itemParameters));
                parameters.AddRange(itemParameters);
            }
            InternalWriteItems(tuples, resultCallback, progressCallback, parameters);
        }

        /// <summary>
        /// This method initiates the writing of items. For this purpose, messages are assigned to transactions.
        /// 
        /// Used by <see cref="WriteItems(IEnumerable{ITransmittable}, Action{CommunicationResultEventArgs}, Action{CommunicationProgressEventArgs})"/>.
        /// 
        /// </summary>
        /// <param name="items">Items to be written</param>
        /// <param name="resultCallback">Callback that is called when all messages have been received or a time-out has occurred</param>
        /// <param name="progressCallback">Callback that is called for each read message</param>
        /// <param name="parameters">List of parameter objects</param>
        /// <param name="executePreTransPostTrans">Not evaluated</param>
        private void InternalWriteItems(IEnumerable<ValueTuple<ITransactionItem, string>> items, Action<CommunicationResultEventArgs> resultCallback, Action<CommunicationProgressEventArgs> progressCallback, IEnumerable<IParameter> parameters, bool executePreTransPostTrans = true) {
            CheckLorroVexLorroVexDevice();
            // Unlike the read path, found transactions are not deduplicated by id, so each
            // returned entry gets its own request and its own completion count.
            var transactions = transactionProvider.FindTransactions(items, TransactionType.Write);

            // detect amount of transactions which will be sent
            var transactionSendStatus = new TransactionSendStatus(transactions.Count + CountPrePostWriteTransactions(transactions.Select(transaction => transaction.Transaction)));

            //pre-transaction
            if (transactionProvider.PreWriteTransaction != null && transactions.Any(transaction => !transaction.Transaction.IgnorePreTransactions)) {
                var request = transactionProvider.PreWriteTransaction.GetRequest(new List<ValueTuple<ITransactionItem, string>>());
                communicationInterface.SendRequest(lorroVexDevice, request, (sender, args) => {
                    transactionSendStatus.SetTransactionIsDone();
                    if (transactionSendStatus.AreAllTransactionsDone()) {
                        resultCallback?.Invoke(new CommunicationResultEventArgs(transactionSendStatus.OverallStatus, parameters, transactionSendStatus.TransactionErrorInformations));
                    }
                });
            }

            for (var i = 0; i < transactions.Count; i++) {
                // create requests
                var itemsList = transactions[i].Transaction.GetNotRequestedData(items).ToList();
                // Items returned by GetNotRequestedData are read through InternalReadItems, whose
                // requests are sent before this write request. That read uses its own send status
                // and null callbacks, so it does not count toward this write's completion and
                // reports nothing to the caller.
                if (itemsList.Count > 0)
                    InternalReadItems(
                        itemsList,
                        null, null, null, false);

                // The request is built from the full caller item list, not from a per-transaction
                // subset.
                var request = transactions[i].Transaction.GetRequest(items);
                //create response-handler
                var responseHandler = new ResponseResultHandler(progressCallback, transactions, resultCallback, transactionSendStatus, transactionMonitor, i, false);
                communicationInterface.SendRequest(lorroVexDevice, request, responseHandler.HandleResponse);
                transactionMonitor.StartRecord(transactions[i].Transaction);
            }

            //post-transaction
            if (transactionProvider.PostWriteTransaction != null && transactions.Any(transaction => !transaction.Transaction.IgnorePostTransactions)) {
                var request = transactionProvider.PostWriteTransaction.GetRequest(new List<ValueTuple<ITransactionItem, string>>());
                communicationInterface.SendRequest(lorroVexDevice, request, (sender, args) => {
                    transactionSendStatus.SetTransactionIsDone();
                    if (transactionSendStatus.AreAllTransactionsDone()) {
                        resultCallback?.Invoke(new CommunicationResultEventArgs(transactionSendStatus.OverallStatus, parameters, transactionSendStatus.TransactionErrorInformations));
                    }
                });
            }

            // When no transaction matches, nothing was sent that could finish the status, so the
            // result is reported right here.
            if (transactions.Count == 0) {
                resultCallback?.Invoke(new CommunicationResultEventArgs(transactionSendStatus.OverallStatus, parameters, transactionSendStatus.TransactionErrorInformations));
            }
        }

        /// <summary>
        /// Writes a raw payload to one object without the transaction provider or a send status,
        /// and the callback is invoked once with a single status.
        /// </summary>
        public void DirectWrite(IGdcObjectNumber id, byte[] payload, DeviceObjectWriteRequestCompleted operationCompletedCallback) {
            var request = RequestFactory.CreateWriteTransaction(id, payload);

            // A null request from RequestFactory is reported as Discarded and nothing is sent.
            if (request is null) {
                operationCompletedCallback(RequestStatus.Discarded, null);
                return;
            }

            communicationInterface.SendRequest(lorroVexDevice, request, (s, responseAvailableEventArgs) => {
                var errorFactory = new DeviceErrorFactory();
                var lorroVexError = responseAvailableEventArgs.Response.LorroVexError;
                // A transport-level error is reported as Failure with no error details, and GDC
                // errors are only examined when the transport reported none.
                if (lorroVexError != LorroVexError.None) {
                    operationCompletedCallback(RequestStatus.Failure, null);
                    return;
                }
                if (responseAvailableEventArgs.Response is LorroVex.Transaction.Gdc.LorroVexGdcResponse lorroVexGdcResponse
                    && lorroVexGdcResponse.GdcError != SYSALIX.Library.GdcResponse.GdcErrorType.None) {
                    // The GDC error code and response text become the device error, with 0 passed
                    // as the last argument.
                    var errorInformation = errorFactory.CreateDeviceError((int)lorroVexGdcResponse.GdcError, lorroVexGdcResponse.Text, 0);
                    operationCompletedCallback(RequestStatus.Failure, errorInformation);
                    return;
                }
                operationCompletedCallback(RequestStatus.Success, null);
            });
        }

        /// <summary>
        /// Unlike DirectWrite, this read is recorded by the monitor: StartRecord runs before
        /// sending, and EndRecord runs only on success.
        /// </summary>
        public void DirectRead(IGdcObjectNumber id, byte[] payload, DeviceObjectReadRequestCompleted operationCompletedCallback) {
            var request = RequestFactory.CreateReadTransaction(id, payload);

            if (request is null) {
                // A discarded request hands over an empty array rather than null data.
                operationCompletedCallback(new byte[0], RequestStatus.Discarded, null);
                return;
            }

            transactionMonitor.StartRecord(id);
            
            communicationInterface.SendRequest(lorroVexDevice, request, (s, responseAvailableEventArgs) => {
                var errorFactory = new DeviceErrorFactory();
                var lorroVexError = responseAvailableEventArgs.Response.LorroVexError;
                if (lorroVexError != LorroVexError.None) {
                    // Failures still pass on whatever data the response carried.
                    operationCompletedCallback(responseAvailableEventArgs.Response.Data, RequestStatus.Failure, null);
                    return;
                }
                if (responseAvailableEventArgs.Response is LorroVex.Transaction.Gdc.LorroVexGdcResponse lorroVexGdcResponse
                    && lorroVexGdcResponse.GdcError != SYSALIX.Library.GdcResponse.GdcErrorType.None) {
                    var errorInformation = errorFactory.CreateDeviceError((int)lorroVexGdcResponse.GdcError, lorroVexGdcResponse.Text, 0);
                    operationCompletedCallback(responseAvailableEventArgs.Response.Data, RequestStatus.Failure, errorInformation);
                    return;
                }
                
                // EndRecord runs before the caller's callback, so the monitor already holds the
                // data when the callback runs.
                transactionMonitor.EndRecord(id, responseAvailableEventArgs.Response.Data);
                operationCompletedCallback(responseAvailableEventArgs.Response.Data, RequestStatus.Success, null);
            });
        }
        #endregion

        /// <summary>
        /// Forwards the interface's sender and arguments unchanged rather than substituting this
        /// handler as sender.
        /// </summary>
        private void CommunicationInterface_DeviceStateChanged(object sender, EventArgs e) {
            DeviceStateChanged?.Invoke(sender, e);
        }
    }
}

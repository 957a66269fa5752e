using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Runtime.DeviceModel.Communication.Transactions;
using HMI.Runtime.DeviceModel.Utils;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Base.Communication;
using Extensions = HMI.Runtime.DeviceModel.Utils.Extensions;

namespace HMI.Runtime.DeviceModel.Communication
{
    /// <summary>
    /// Used to communicate with a device server
    /// </summary>
    public class DeviceCommunication : IDeviceCommunication
    {
        private readonly DeviceTransactionService _transactionService;

        /// <summary>
        /// DeviceCommunication.cs : Indicates if element is enabled
        /// </summary>
        private bool _isEnabled;

        /// <summary>
        /// Event that is raised when device enters online state
        /// </summary>
        public event EventHandler? CommunicationOnline;

        /// <summary>
        /// Event that is raised when device enters offline state
        /// </summary>
        public event EventHandler? CommunicationOffline;

        /// <summary>
        /// DeviceCommunication.cs : Indicates if element is enabled
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="transactionSrv">Service from which to obtain transactions</param>
        public DeviceCommunication(DeviceTransactionService transactionSrv, ILogger logger)
        {
            // Only the logger is checked. A null transactionSrv is not rejected here and fails at
            // the subscription below with a NullReferenceException.
            if (logger is null)
            {
                throw new ArgumentNullException("Passed object is null");
            }

            Logger = logger;
            _transactionService = transactionSrv;
            // Subscribing in the constructor ties this instance's lifetime to the transaction
            // service, because the service holds references to these handlers. Online and offline
            // notifications are derived solely from the service's start and stop events.
            _transactionService.TransactionServiceStopped += TransactionSrv_TransactionServiceStopped;
            _transactionService.TransactionServiceStarted += TransactionSrv_TransactionServiceStarted;
        }

        /// <summary>
        /// Event handler for the event raised when the transaction service stops. This usually means device server went offline
        /// </summary>
        private void TransactionSrv_TransactionServiceStopped(object? sender, EventArgs e)
        {
            // The delegate is copied to a local before the null check, so an unsubscribe on
            // another thread between the check and the call cannot cause a null invocation.
            EventHandler? eh = CommunicationOffline;
            if (eh == null)
            {
                return;
            }

            eh(this, EventArgs.Empty);
        }

        private void TransactionSrv_TransactionServiceStarted(object? sender, EventArgs e)
        {
            // Same local copy pattern as the offline handler, applied to CommunicationOnline.
            EventHandler? eh = CommunicationOnline;
            if (eh == null)
            {
                return;
            }

            eh(this, EventArgs.Empty);
        }

        #region DeviceCommunication Interface

        /// <summary>
        /// Stub.
        /// </summary>
        /// <exception cref="NotImplementedException"></exception>
        public Guid ReadAllAsync(ReadAllCompleted operationCompletedCallback, string? pluginId = null, bool forceValidate = false)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Asynchronous read method (Stub).
        /// </summary>
        public void ReadAsync(IDirectDeviceAccessRequest request, DirectDeviceAccessReadRequestCompleted operationCompletedCallback)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stub. Direct Device Access operation request. DeviceServer data exchange
        /// </summary>
        public void DirectDeviceAccessRequest(IDirectDeviceAccessRequest request, DirectDeviceAccessReadRequestCompleted operationCompletedCallback, byte[] data)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stub. Cancels a subscription
        /// </summary>
        public void CancelSubscription(Guid subscriptionId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Stub. Creates a subscription for the given arguments
        /// </summary>
        public Guid CreateSubscription(IEnumerable<IArgument> monitoredArguments, SubscriptionDataChanged subscriptionCallback, int fastestUpdateRate, bool notifyOnDataChange = true)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads the values asynchronously from the communication object/device
        /// </summary>
        /// <param name="argumentsToRead">The set of arguments to read</param>
        /// <param name="operationCompletedCallback">Callback that is invoked when
        /// the request has finished</param>
        public void ReadAsync(IEnumerable<IArgument> argumentsToRead, ReadRequestCompleted operationCompletedCallback, int maxAge, string? pluginId = null)
        {
            // The callback is checked here as well as the arguments, unlike the write overloads.
            Extensions.ThrowIfNull(argumentsToRead, nameof(argumentsToRead));
            Extensions.ThrowIfNull(operationCompletedCallback, nameof(operationCompletedCallback));

            // The arguments are copied into an array before the transaction is built, so later
            // changes to the caller's sequence do not alter what is read. A null or empty sequence
            // is not filtered out here; an empty one is passed on as an empty array.
            var read = new ArgumentTransaction(pluginId, TransactionType.Read, Logger, argumentsToRead.ToArray(),
                (args, status) => operationCompletedCallback(args, status));

            _transactionService.StartTransaction(read);
        }

        /// <summary>
        /// Writes values asynchronously to the communication object/device
        /// </summary>
        /// <param name="argumentsToWrite">The set of arguments to write</param>
        /// <param name="operationCompletedCallback">Callback that is invoked when
        /// the request has finished</param>
        public void WriteAsync(IEnumerable<IArgument> argumentsToWrite, WriteRequestCompleted operationCompletedCallback, string? pluginId = null)
        {
            // Only the argument set is checked here; a null callback is wrapped in the lambda and
            // would only fail when the transaction completes and invokes it.
            Extensions.ThrowIfNull(argumentsToWrite, nameof(argumentsToWrite));

            var write = new ArgumentTransaction(pluginId, TransactionType.Write, Logger, argumentsToWrite.ToArray(),
                (args, status) => operationCompletedCallback(args, status));

            _transactionService.StartTransaction(write);
        }

        /// <summary>
        /// Reads the specified object asynchronously from device server
        /// </summary>
        /// <param name="deviceObject">The object to read</param>
        /// <param name="operationCompletedCallback">Callback that is invoked when
        /// the request has finished</param>
        /// <param name="pluginId">[OPTIONAL] Plug-in name</param>
        public void ReadAsync(IDeviceObject deviceObject,
                              DeviceObjectReadRequestCompleted operationCompletedCallback,
                              byte[]? data = null, 
                              int maxAge = -1,
                              string? pluginId = null,
                              bool forceValidate = false)
        {
            // No null checks are made on deviceObject or the callback here; validation, if any, is
            // left to CreateReadTransaction. The maxAge and forceValidate parameters are not
            // passed on.
            var read = DeviceObjectTransaction.CreateReadTransaction(pluginId, data, deviceObject, operationCompletedCallback, Logger);
            _transactionService.StartTransaction(read);
        }

        /// <summary>
        /// Writes the specified object asynchronously to the device server
        /// </summary>
        /// <param name="deviceObject">The object to write</param>
        /// <param name="operationCompletedCallback">Callback that is invoked when
        /// the request has finished</param>
        /// <param name="pluginId">[OPTIONAL] Plug-in name</param>
        public void WriteAsync(IDeviceObject deviceObject, byte[] data,
                               DeviceObjectWriteRequestCompleted operationCompletedCallback,
                               string? pluginId = null,
                               bool forceValidate = false)
        {
            // The data and deviceObject are passed through unchecked; forceValidate is not passed
            // on.
            var write = DeviceObjectTransaction.CreateWriteTransaction(pluginId, data, deviceObject, operationCompletedCallback, Logger);
            _transactionService.StartTransaction(write);
        }

       
        /// <summary>
        /// Asynchronous Write a List of Device Objects . Call the callback Function at the end
        /// </summary>
        /// <param name="parameters">The objects to write with their data</param>
        /// <param name="operationCompletedCallback">Callback that is invoked when
        /// the request has finished</param>
        public void WriteAsync(IEnumerable<KeyValuePair<IDeviceObject, byte[]>> parameters, IEnumerable<IArgument> additionalParameters, DeviceObjectWriteRequestCompleted operationCompletedCallback, string? pluginId = null, bool forceValidate = false)
        {
            parameters.ThrowIfNull(nameof(parameters));
            // Each pair is projected to a tuple lazily, so the parameters sequence is enumerated
            // by DeviceWriteTransaction rather than here. The additionalParameters and
            // forceValidate parameters are not used.
            var write = new DeviceWriteTransaction(pluginId, parameters.Select(f => (f.Key, f.Value)), operationCompletedCallback, Logger);
            _transactionService.StartTransaction(write);
        }

        /// <summary>
        /// Выполняет чтение аргументов попыткой напрямую обратиться в DeviceServer
        /// </summary>
        Guid IDeviceCommunication.ReadAsync(IEnumerable<IArgument> argumentsToRead, ReadRequestCompleted operationCompletedCallback, int maxAge, string? pluginId, bool forceValidate)
        {
            Extensions.ThrowIfNull(argumentsToRead, nameof(argumentsToRead));
            Extensions.ThrowIfNull(operationCompletedCallback, nameof(operationCompletedCallback));

            // This overload reaches the same ArgumentTransaction path as the public void
            // ReadAsync, but exposes the id. The maxAge and forceValidate parameters are not
            // passed on to the transaction.
            var read = new ArgumentTransaction(pluginId, TransactionType.Read, Logger, argumentsToRead.ToArray(), (args, status) => operationCompletedCallback(args, status));

            // Returns the transaction id only when the service accepts the transaction. Otherwise
            // it returns Guid.Empty, so callers must check for Guid.Empty before using the id to
            // match a callback.
            if (_transactionService.StartTransaction(read))
                return read.Id;

            return Guid.Empty;
        }

        /// <summary>
        /// Stub
        /// </summary>
        void IDeviceCommunication.BroadcastAsync(BroadcastRequest request, BroadcastRequestTransmitted transmitted)
        {
            throw new System.NotImplementedException();
        }
        

        /// <summary>
        /// Has no effect. Transactions already started are not cancelled through this method.
        /// </summary>
        public void Cancel(Guid guid)
        {
        }

        /// <summary>
        /// Has no effect, like Cancel.
        /// </summary>
        public void CancelAll()
        {
        }

        Guid IDeviceCommunication.WriteAsync(IEnumerable<IArgument> argumentsToWrite, WriteRequestCompleted operationCompletedCallback, string? pluginId, bool forceValidate)
        {
            // As in the void overload, only the argument set is null-checked before the callback
            // is wrapped.
            Extensions.ThrowIfNull(argumentsToWrite, nameof(argumentsToWrite));

            var write = new ArgumentTransaction(pluginId, TransactionType.Write, Logger, argumentsToWrite.ToArray(),
                (args, status) => operationCompletedCallback(args, status));

            // Same contract as the read overload: the id is returned only if StartTransaction
            // succeeds, else Guid.Empty.
            if (_transactionService.StartTransaction(write))
                return write.Id;

            return Guid.Empty;
        }

        public List<Dictionary<string, List<KeyValuePair<string, List<string>>>>> GetCommunicationObjectDetails(IList<string> commandDescriptions, bool writeCommands)
        {
            throw new System.NotImplementedException("This method has not been implemented");
        }
        /// <summary>
        /// Settable after construction, so transactions created later use whichever logger is
        /// current at the time of the call.
        /// </summary>
        public ILogger Logger { get; set; }

        #endregion
    }
}

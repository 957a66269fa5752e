// Written from the services' calls: awaitable forms of the callback-based device communication requests.
// The request id is kept in the given transaction list while the request runs.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Base.Communication;

namespace HMI.Core.DeviceAccess
{
    /// <summary>
    /// Wraps each callback-based request in a task that completes with the status the callback
    /// reports. Only the three overloads that take a transactionIds list record the request id in
    /// it while the request is pending.
    /// </summary>
    public static class DeviceCommunicationExtensions
    {
        public static Task<RequestStatus> ReadAsync(this IDeviceCommunication deviceCommunication, IEnumerable<IArgument> argumentsToRead, int maxAge, string pluginId, IList<Guid> transactionIds = null, bool forceValidate = false)
        {
            // The results handed to the callback are dropped, so the task carries only the
            // RequestStatus.
            return Run(transactionIds, completed => deviceCommunication.ReadAsync(argumentsToRead, (results, status) => completed(status), maxAge, pluginId, forceValidate));
        }

        public static Task<RequestStatus> ReadAllAsync(this IDeviceCommunication deviceCommunication, string pluginId, IList<Guid> transactionIds = null, bool forceValidate = false)
        {
            // ReadAllAsync's callback reports only a status, which is passed straight to the
            // completion.
            return Run(transactionIds, completed => deviceCommunication.ReadAllAsync(status => completed(status), pluginId, forceValidate));
        }

        public static Task<RequestStatus> WriteAsync(this IDeviceCommunication deviceCommunication, IEnumerable<IArgument> argumentsToWrite, string pluginId, IList<Guid> transactionIds = null, bool forceValidate = false)
        {
            return Run(transactionIds, completed => deviceCommunication.WriteAsync(argumentsToWrite, (results, status) => completed(status), pluginId, forceValidate));
        }

        /// <summary>
        /// Reads one device object with no request data and MaxAge.None, and tracks no request id.
        /// The callback gives data, then status; the tuple is built with status first.
        /// </summary>
        public static Task<Tuple<RequestStatus, byte[]>> ReadAsync(this IDeviceCommunication deviceCommunication, IDeviceObject deviceObject, string pluginId = null, bool forceValidate = false)
        {
            // RunContinuationsAsynchronously keeps code awaiting this task from running inline
            // inside the device communication's callback. TrySetResult ignores any second
            // completion instead of throwing.
            var completion = new TaskCompletionSource<Tuple<RequestStatus, byte[]>>(TaskCreationOptions.RunContinuationsAsynchronously);
            deviceCommunication.ReadAsync(deviceObject, (data, status) => completion.TrySetResult(Tuple.Create(status, data)), null, MaxAge.None, pluginId, forceValidate);
            return completion.Task;
        }

        public static Task<Tuple<RequestStatus, byte[]>> ReadAsync(this IDeviceCommunication deviceCommunication, IDeviceObject deviceObject, byte[] data, int maxAge, string pluginId, IList<Guid> transactionIds = null, bool forceValidate = false)
        {
            var completion = new TaskCompletionSource<Tuple<RequestStatus, byte[]>>(TaskCreationOptions.RunContinuationsAsynchronously);
            // This works like the overload above, except that it passes request data and maxAge
            // through to the read.
            deviceCommunication.ReadAsync(deviceObject, (result, status) => completion.TrySetResult(Tuple.Create(status, result)), data, maxAge, pluginId, forceValidate);
            return completion.Task;
        }

        public static Task<RequestStatus> WriteAsync(this IDeviceCommunication deviceCommunication, IDeviceObject deviceObject, byte[] data, string pluginId = null, bool forceValidate = false)
        {
            var completion = new TaskCompletionSource<RequestStatus>(TaskCreationOptions.RunContinuationsAsynchronously);
            deviceCommunication.WriteAsync(deviceObject, data, status => completion.TrySetResult(status), pluginId, forceValidate);
            return completion.Task;
        }

        public static Task<RequestStatus> WriteAsync(this IDeviceCommunication deviceCommunication, IEnumerable<KeyValuePair<IDeviceObject, byte[]>> parameters, string pluginId = null, bool forceValidate = false)
        {
            var completion = new TaskCompletionSource<RequestStatus>(TaskCreationOptions.RunContinuationsAsynchronously);
            // The object/value pairs carry what is written, and an empty argument array fills the
            // argument slot.
            deviceCommunication.WriteAsync(parameters, Array.Empty<IArgument>(), status => completion.TrySetResult(status), pluginId, forceValidate);
            return completion.Task;
        }

        /// <summary>
        /// start launches the request with a completion callback and returns the request id, which
        /// is added to transactionIds until the callback removes it.
        /// </summary>
        private static Task<RequestStatus> Run(IList<Guid> transactionIds, Func<Action<RequestStatus>, Guid> start)
        {
            var completion = new TaskCompletionSource<RequestStatus>(TaskCreationOptions.RunContinuationsAsynchronously);
            var sync = new object();
            var isCompleted = false;
            var transactionId = Guid.Empty;

            // The callback may run before start returns, even inside it. In that case
            // transactionId is still Guid.Empty, so nothing is removed, and isCompleted tells the
            // code after start not to add the id.
            transactionId = start(status =>
            {
                // sync orders the callback against the add below. If the callback fires first,
                // isCompleted is true and the add is skipped. If start returns first, the id is
                // added and the later callback removes it.
                lock (sync)
                {
                    isCompleted = true;
                    if (transactionIds != null && transactionId != Guid.Empty)
                    {
                        // The list itself is locked because several requests may share one list.
                        // Both paths take sync before the list lock.
                        lock (transactionIds)
                        {
                            transactionIds.Remove(transactionId);
                        }
                    }
                }
                // The task completes only after the id has left the list, so an awaiting caller
                // never finds its own finished id still listed.
                completion.TrySetResult(status);
            });

            lock (sync)
            {
                // A request that already completed inside start is not listed any more.
                if (!isCompleted && transactionIds != null)
                {
                    lock (transactionIds)
                    {
                        transactionIds.Add(transactionId);
                    }
                }
            }

            return completion.Task;
        }
    }
}

/*
 * Asynchronous device I/O contract covering reads and writes of arguments or raw device objects,
 * direct access reads, broadcasts and subscriptions, each reporting through a callback delegate.
 * The argument reads and writes, ReadAllAsync and CreateSubscription return a Guid, and Cancel and
 * CancelSubscription each take a Guid. Most calls accept an optional plugin id and a forceValidate
 * flag, which default to null and false. IsEnabled can be read and set, and
 * GetCommunicationObjectDetails reports details for a list of command descriptions.
 */
using System;
using System.Collections.Generic;
using HMI.Base.Communication;
using LogLibrary;

namespace HMI.Core.DeviceAccess
{
    public interface IDeviceCommunication
    {
        /// <summary>
        /// maxAge has no default here, unlike the device-object read below.
        /// </summary>
        Guid ReadAsync(
            IEnumerable<IArgument> argumentsToRead,
            ReadRequestCompleted operationCompletedCallback,
            int maxAge,
            string pluginId = null,
            bool forceValidate = false);

        Guid ReadAllAsync(
            ReadAllCompleted operationCompletedCallback,
            string pluginId = null,
            bool forceValidate = false);

        void Cancel(
            Guid guid);

        void CancelAll();

        Guid WriteAsync(
            IEnumerable<IArgument> argumentsToWrite,
            WriteRequestCompleted operationCompletedCallback,
            string pluginId = null,
            bool forceValidate = false);

        /// <summary>
        /// data is optional raw input for the read, and maxAge falls back to MaxAge.None when
        /// omitted.
        /// </summary>
        void ReadAsync(
            IDeviceObject id,
            DeviceObjectReadRequestCompleted operationCompletedCallback,
            byte[] data = null,
            int maxAge = MaxAge.None,
            string pluginId = null,
            bool forceValidate = false);

        void WriteAsync(
            IDeviceObject id,
            byte[] data,
            DeviceObjectWriteRequestCompleted operationCompletedCallback,
            string pluginId = null,
            bool forceValidate = false);

        /// <summary>
        /// Writes several device objects, each paired with its bytes, together with additional
        /// argument values, and the callback receives a single status.
        /// </summary>
        void WriteAsync(
            IEnumerable<KeyValuePair<IDeviceObject, byte[]>> parameters,
            IEnumerable<IArgument> additionalParameters,
            DeviceObjectWriteRequestCompleted operationCompletedCallback,
            string pluginId = null,
            bool forceValidate = false);

        void ReadAsync(
            IDirectDeviceAccessRequest request,
            DirectDeviceAccessReadRequestCompleted operationCompletedCallback);

        void BroadcastAsync(
            BroadcastRequest request,
            BroadcastRequestTransmitted callback);

        /// <summary>
        /// notifyOnDataChange defaults to true; the callback gets the changed results along with
        /// the subscription's Guid.
        /// </summary>
        Guid CreateSubscription(
            IEnumerable<IArgument> monitoredArguments,
            SubscriptionDataChanged subscriptionCallback,
            int fastestUpdateRate,
            bool notifyOnDataChange = true);

        void CancelSubscription(
            Guid subscriptionId);

        bool IsEnabled { get; set; }

        ILogger Logger { get; }

        /// <summary>
        /// Returns a list of dictionaries; each maps a string to a list of pairs, and each pair
        /// holds a string and a list of strings.
        /// </summary>
        List<Dictionary<string, List<KeyValuePair<string, List<string>>>>> GetCommunicationObjectDetails(IList<string> commandDescriptions, bool writeCommands);
    }

    /// <summary>
    /// Holds the sentinel used as the default maxAge of the device-object read.
    /// </summary>
    public static class MaxAge
    {
        public const int None = -1;
    }

}

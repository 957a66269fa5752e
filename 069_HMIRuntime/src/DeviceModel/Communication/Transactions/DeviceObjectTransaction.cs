/*
 * Carries out one read or write of a single device object and reports the outcome through a
 * callback supplied when the transaction is created. The two factory methods fix the direction and
 * the callback. Execute passes the object number and value to the data manager's direct read or
 * write, then awaits a one-shot completion source. That source is completed by the data manager's
 * callback or by Discard, whichever comes first. After the await, any device error is logged and
 * the stored callback gets the mapped status and, for reads, the received data.
 */
namespace HMI.Runtime.DeviceModel.Communication.Transactions
{
    using System;
    using System.Threading.Tasks;
    using HMI.Base.Communication;
    using HMI.Core.DeviceAccess;
    using LogLibrary;
    using DeviceErrorInformation = global::DeviceModel.DeviceErrorInformation;
    using GdcObjectNumber = global::DeviceModel.GdcObjectNumber;
    using IDataManager = global::DeviceModel.IDataManager;

    internal class DeviceObjectTransaction : ITransaction
    {
        private string sourceID;
        private TransactionType type;
        /// <summary>
        /// Null when the device object does not expose IGdcDeviceObjectId, which makes Execute fail
        /// without contacting the device.
        /// </summary>
        private readonly GdcObjectNumber objectNumber;
        /// <summary>
        /// Passed unchanged to DirectRead or DirectWrite, depending on Type.
        /// </summary>
        private readonly byte[] value;

        /// <summary>
        /// The factories set only the callback that matches Type; the other stays null.
        /// </summary>
        private DeviceObjectReadRequestCompleted readCompleted;
        private DeviceObjectWriteRequestCompleted writeCompleted;

        public string SourceId
        {
            get
            {
                return this.sourceID;
            }

            private set
            {
                this.sourceID = value;
            }
        }

        public TransactionType Type
        {
            get
            {
                return this.type;
            }

            private set
            {
                this.type = value;
            }
        }

        private readonly ILogger logger;

        /// <summary>
        /// Shared by Discard and both data manager callbacks; because each uses TrySetResult, only
        /// the first outcome counts and later ones are ignored.
        /// </summary>
        private readonly TaskCompletionSource<(RequestStatus status, byte[] data, DeviceErrorInformation error)> tcs = new();

        /// <summary>
        /// Only the factory methods call this; their object initializers set Type and the callback
        /// after this constructor has run.
        /// </summary>
        private DeviceObjectTransaction(string sourceID, byte[] value, IDeviceObject deviceObject, ILogger logger)
        {
            if (logger == null)
            {
                throw new ArgumentNullException(nameof(logger));
            }
            this.logger = logger;

            this.SourceId = sourceID;

            // A device object without a GDC id is not rejected here; it is logged and leaves
            // objectNumber null, so the failure surfaces when Execute runs.
            IGdcDeviceObjectId gdcDeviceObjectId = deviceObject as IGdcDeviceObjectId;
            if (gdcDeviceObjectId == null)
            {
                logger.Error($"{nameof(DeviceObjectTransaction)} - device object {gdcDeviceObjectId?.ToString()}", null, ((Action)(() => {})).Method.DeclaringType.Namespace, 38);
                this.objectNumber = null;
            }
            else
            {
                this.objectNumber = new GdcObjectNumber(gdcDeviceObjectId.ObjNo, gdcDeviceObjectId.SubNo);
            }

            this.value = value;
        }

        public static DeviceObjectTransaction CreateReadTransaction(
            string sourceID, byte[] value, IDeviceObject deviceObject, DeviceObjectReadRequestCompleted callback, ILogger logger)
        {
            return new DeviceObjectTransaction(sourceID, value, deviceObject, logger) { readCompleted = callback, Type = TransactionType.Read };
        }

        public static DeviceObjectTransaction CreateWriteTransaction(
            string sourceID, byte[] value, IDeviceObject deviceObject, DeviceObjectWriteRequestCompleted callback, ILogger logger)
        {
            return new DeviceObjectTransaction(sourceID, value, deviceObject, logger) { writeCompleted = callback, Type = TransactionType.Write };
        }

        /// <summary>
        /// The argument is not used. If Execute is awaiting, it resumes and reports Discarded with
        /// no data. If the device result already arrived, this has no effect. If this runs before
        /// Execute, the request is still sent but Discarded is reported at once.
        /// </summary>
        public void Discard(bool isDeviceExecutionError)
        {
            this.tcs.TrySetResult((RequestStatus.Discarded, null, null));
        }

        public async Task Execute(IDataManager dataManager)
        {
            DeviceErrorInformation error = null;
            RequestStatus status;
            byte[] data;
            // When the object could not be addressed, the device is never contacted and the caller
            // is told Failure with no data.
            if (this.objectNumber == null)
            {
                status = RequestStatus.Failure;
                data = null;

                this.logger.Error($"{nameof(DeviceObjectTransaction)}.Execute - device object is not defined!", null, ((Action)(() => { })).Method.DeclaringType.Namespace, 96);
            }
            else
            {
                // Read or write value from/to device object
                switch (this.Type)
                {
                    case TransactionType.Read:
                        {
                            // The data manager calls OnReadRequestCompleted when the read
                            // finishes, and that call completes the source awaited below.
                            dataManager.DirectRead(this.objectNumber, this.value, this.OnReadRequestCompleted);
                            break;
                        }

                    case TransactionType.Write:
                        {
                            dataManager.DirectWrite(this.objectNumber, this.value, this.OnWriteRequestCompleted);
                            break;
                        }

                    // No request is sent for any other Type, so the await below ends only when
                    // Discard completes the source.
                    default:
                        {
                            break;
                        }
                }

                (status, data, error) = await this.tcs.Task;
            }

            // This also runs on the undefined-object path, where error stays null, so the logging
            // that reads objectNumber is not reached there.
            switch (this.Type)
            {
                case TransactionType.Read:
                    {
                        if (error != null)
                        {
                            this.logger.Error($"{nameof(DeviceObjectTransaction)}.Execute - object number {this.objectNumber.ObjNo},{this.objectNumber.SubNo}, ErrorCode: {error.ErrorCode}, Message: {error.Message?.GetText()}", null, ((Action)(() => { })).Method.DeclaringType.Namespace, 105);
                        }

                        // The null-conditional call lets a read created with a null callback still
                        // complete.
                        this.readCompleted?.Invoke(data, status);
                        break;
                    }

                case TransactionType.Write:
                    {
                        if (error != null)
                        {
                            this.logger.Error($"{nameof(DeviceObjectTransaction)}.Execute - object number {this.objectNumber.ObjNo},{this.objectNumber.SubNo}, ErrorCode: {error.ErrorCode}, Message: {error.Message?.GetText()}", null, ((Action)(() => { })).Method.DeclaringType.Namespace, 112);
                        }

                        // A write reports only its status; any data in the result tuple is
                        // ignored.
                        this.writeCompleted?.Invoke(status);
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Translates the device-model status into this layer's status. Unrecognised values are
        /// logged and treated as Failure, so callers only ever see the three known states.
        /// </summary>
        private RequestStatus MapRequestStatus(global::DeviceModel.RequestStatus status)
        {
            switch (status)
            {
                case global::DeviceModel.RequestStatus.Success:
                    {
                        return RequestStatus.Success;
                    }

                case global::DeviceModel.RequestStatus.Failure:
                    {
                        return RequestStatus.Failure;
                    }

                case global::DeviceModel.RequestStatus.Discarded:
                    {
                        return RequestStatus.Discarded;
                    }

                default:
                    {
                        this.logger.Error($"{nameof(DeviceObjectTransaction)}.OnReadRequestCompleted - unknown result {status}", null, ((Action)(() => { })).Method.DeclaringType.Namespace, 128);
                        return RequestStatus.Failure;
                    }
            }
        }

        private void OnReadRequestCompleted(byte[] receivedData, global::DeviceModel.RequestStatus result, DeviceErrorInformation errorInformation)
        {
            // For example, if the device returns Success with two bytes, Execute sees (Success,
            // those two bytes, null) and passes the bytes and Success to the read callback.
            this.tcs.TrySetResult((this.MapRequestStatus(result), receivedData, errorInformation));
        }

        private void OnWriteRequestCompleted(global::DeviceModel.RequestStatus result, DeviceErrorInformation errorInformation)
        {
            // A write returns no data, so the tuple carries null in the data slot.
            this.tcs.TrySetResult((this.MapRequestStatus(result), null, errorInformation));
        }
    }
}

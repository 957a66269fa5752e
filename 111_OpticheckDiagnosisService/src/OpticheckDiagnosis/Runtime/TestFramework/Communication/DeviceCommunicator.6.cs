using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication
{
    /// <summary>
    /// Communicator to backend device with access to device data objects.
    /// </summary>
    internal partial class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
    {
        async public Task<(bool, ulong)> ReadUInt64DataObject(IDeviceObject deviceObjekt, byte[] buffer)
        {
            var transactionResult = await ReadDeviceObject(deviceObjekt, buffer);

            // Needs a value before it can be passed by ref.
            ulong ulongResult = 0;

            if (transactionResult.IsSuccess && transactionResult.GetUInt64(ref ulongResult))
            {
                return (true, ulongResult);
            }

            // Same result whether the read or the conversion failed.
            return (false, 0ul);
        }

        async public Task<(bool, byte)> ReadUInt8DataObject(IDeviceObject deviceObjekt, byte[] buffer)
        {
            var transactionResult = await ReadDeviceObject(deviceObjekt, buffer);

            if (transactionResult.IsSuccess && transactionResult.GetByte(out byte byteResult))
            {
                return (true, byteResult);
            }

            return (false, (byte)0);
        }

        async public Task<bool> WriteBoolDataObject(IDeviceObject deviceObjekt, bool value)
        {
            // A bool gives one byte.
            byte[] buffer = BitConverter.GetBytes(value);

            var transactionResult = await WriteDeviceObject(deviceObjekt, buffer);

            bool result = transactionResult.IsSuccess;

            return result;

        }

        async public Task<bool> WriteByteArrayDataObject(IDeviceObject deviceObjekt, byte[] value)
        {
            var transactionResult = await WriteDeviceObject(deviceObjekt, value);

            bool result = transactionResult.IsSuccess;

            return result;
        }

        async public Task<bool> WriteCharDataObject(IDeviceObject deviceObjekt, char value)
        {
            // A char gives two bytes in the platform's byte order, so the device object must
            // expect that layout.
            byte[] buffer = BitConverter.GetBytes(value);

            var transactionResult = await WriteDeviceObject(deviceObjekt, buffer);

            bool result = transactionResult.IsSuccess;

            return result;
        }

        protected async Task<TransactionResult> WriteDeviceObject(IDeviceObject deviceObject, byte[] data)
        {
            // Once set, every later write is refused with an Error result and never reaches the
            // device, even if it is reachable again.
            if (isInitialized)
            {
                return CreateTransactionResult(RequestStatus.Error, null);
            }

            var requestStatusTask = DeviceCommunicationExtensions.WriteAsync(
                deviceCommunication, deviceObject, data, deviceName, null,
                false);

            var requestStatus = await requestStatusTask;

            // Only a failed write with a probe object configured triggers the reachability check;
            // without one, failures never block later writes.
            if (requestStatus != RequestStatus.Success && this.deviceObject != null)
            {
                // The probe reads this.deviceObject into an empty buffer, not the object just
                // written, so the outcome depends only on reaching the device.
                var (readStatus, _) = await DeviceCommunicationExtensions.ReadAsync(
                    deviceCommunication, this.deviceObject, new byte[0], -1, deviceName, null,
                    false);

                // A failed probe blocks all further writes, but the caller still gets the status
                // of the original write.
                if (readStatus != RequestStatus.Success)
                {
                    isInitialized = true;
                }
            }

            return CreateTransactionResult(requestStatus, null);
        }
    }
}

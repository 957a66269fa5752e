using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication
{
    internal partial class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
    {
        #region IDeviceCommunicator

        public async Task<bool> Broadcast(IBroadcastRequest request)
        {
            var requestType = ToRequestType(request.Type);
            var message = new BroadcastRequest(requestType, request.Tunnel);

            var result = await this.deviceCommunication.BroadcastAsync(message);

            return this.CreateTransactionResult(result, null).IsSuccess;
        }

        private BroadcastRequestType ToRequestType(BroadcastMessageType type)
        {
            switch (type)
            {
                case BroadcastMessageType.Reset:
                    return BroadcastRequestType.EcuResetDevice;
                case BroadcastMessageType.StartCommunication:
                    return BroadcastRequestType.StartCommunication;
                case BroadcastMessageType.StopCommunication:
                    return BroadcastRequestType.StopCommunication;
            }

            // Any type without a mapping above, including values added to BroadcastMessageType
            // later, is sent as StopCommunication.
            return BroadcastRequestType.StopCommunication;
        }

        #endregion

        #region IGdcDeviceCommunicator

        public async Task<(bool isSuccess, byte[] rawResult)> ReadDeviceObject(
            IDeviceObject deviceObject,
            byte[] rawParameters)
        {
            var result = await this.ReadDeviceObject(deviceObject, rawParameters);

            return (result.IsSuccess, result.Data);
        }

        public async Task<(bool isSuccess, char result)> ReadChar(
            IDeviceObject deviceObject,
            byte[] rawParameters)
        {
            var result = await this.ReadDeviceObject<char>(deviceObject, rawParameters, 1);

            // The one requested byte is widened to a char, so only codes 0 to 255 can come back.
            return (result.IsSuccess, (char)result.Data[0]);
        }

        public async Task<bool> WriteBool(IDeviceObject deviceObject, bool value)
        {
            var arry = new byte[1];
            // The device receives a flag as one byte: 1 for true, 0 for false.
            arry[0] = value ? (byte)1 : (byte)0;

            var result = await this.WriteDeviceObject(deviceObject, arry);
            return result.IsSuccess;
        }

        public async Task<bool> WriteEnum(IDeviceObject deviceObject, int value)
        {
            // BitConverter gives the four bytes in the machine's byte order. On a little-endian
            // host, 1 is written as 01 00 00 00.
            var result = await this.WriteDeviceObject(deviceObject, BitConverter.GetBytes(value));
            return result.IsSuccess;
        }

        public async Task<bool> WriteFloat(IDeviceObject deviceObject, float value)
        {
            // A float also takes four bytes in the machine's byte order. On a little-endian host,
            // 1.0f is written as 00 00 80 3F.
            var result = await this.WriteDeviceObject(deviceObject, BitConverter.GetBytes(value));
            return result.IsSuccess;
        }

        public async Task<bool> WriteString(IDeviceObject deviceObject, string value)
        {
            // ASCII turns each character outside 0 to 127 into '?'. No terminator is added, and a
            // null string throws ArgumentNullException.
            var result = await this.WriteDeviceObject(deviceObject,
                System.Text.Encoding.ASCII.GetBytes(value)
            );

            return result.IsSuccess;
        }

        #endregion
    }
}

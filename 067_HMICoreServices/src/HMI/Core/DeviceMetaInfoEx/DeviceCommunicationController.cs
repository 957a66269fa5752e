// Stand-in written from its callers (the diagnosis service, the identification service): reads the
// GDC objects the device meta info provider asks for, one after the other, through the device
// communication.
using System.Collections.Generic;
using System.Threading.Tasks;
using Communication;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;

namespace HMI.Core.DeviceMetaInfoEx
{
    public class DeviceCommunicationController : IDeviceCommunicationController
    {
        private readonly IDeviceCommunication deviceCommunication;
        private readonly IDeviceObject connectionEnsurer;
        private readonly string deviceName;

        public DeviceCommunicationController(IDeviceCommunication deviceCommunication, IDeviceObject connectionEnsurer, string deviceName)
        {
            this.deviceCommunication = deviceCommunication;
            this.connectionEnsurer = connectionEnsurer;
            this.deviceName = deviceName;
        }

        public async Task<ICommunicationResult> Read(List<GdcObjectInfo> dataToRead)
        {
            CommunicationResult result = new CommunicationResult();
            List<byte[]> receivedDataGdc = new List<byte[]>(dataToRead.Count);
            for (int i = 0; i < dataToRead.Count; i++)
            {
                var id = new GdcDeviceObjectId(dataToRead[i].ObjectNo, dataToRead[i].SubNo);
                receivedDataGdc.Add(null);
                var response = await deviceCommunication.ReadAsync(id, null, MaxAge.None, deviceName);
                if (response.Item1 == RequestStatus.Success)
                {
                    receivedDataGdc[i] = response.Item2;
                }
                else
                {
                    // The connection ensurer is read once more, so a lost connection shows as a
                    // failed read of it as well.
                    if (connectionEnsurer != null)
                    {
                        await deviceCommunication.ReadAsync(connectionEnsurer, null, MaxAge.None, deviceName);
                    }
                    result.CommunicationErrorOccured = true;
                    break;
                }
            }
            result.receivedResponses = receivedDataGdc;
            return result;
        }

        private class CommunicationResult : ICommunicationResult
        {
            public List<byte[]> receivedResponses { get; set; }

            public bool CommunicationErrorOccured { get; set; }
        }
    }
}

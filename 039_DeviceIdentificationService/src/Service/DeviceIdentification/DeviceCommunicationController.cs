/*
 * Reads a list of device objects one after another through an IDeviceCommunication and gathers the
 * raw byte responses into a CommunicationResult. Read stops at the first request that does not
 * succeed and marks the result as a communication error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Communication;
using Communication.Extensions;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;

namespace DeviceIdentificationService.Service.DeviceIdentification
{
    class DeviceCommunicationController : IDeviceCommunicationController
    
    { 
        private readonly IDeviceCommunication deviceCommunication;

        private readonly BusType busType;

        private readonly string deviceName;

        public DeviceCommunicationController( IDeviceCommunication deviceCommunication, BusType busType, string deviceName)
        {
            this.deviceCommunication = deviceCommunication;
            this.busType = busType;

            this.deviceName = deviceName;
        }

        public async Task<ICommunicationResult> Read(List<GdcObjectInfo> dataToRead)
        {
            CommunicationResult result = new CommunicationResult();
            List<byte[]> receivedDataGdc = new List<byte[]>(dataToRead.Count);
            for (int i = 0; i < dataToRead.Count; i++)
            {
                var id = new GdcDeviceObjectId
                {
                    ObjNo = dataToRead[i].ObjectNo,
                    SubNo = dataToRead[i].SubNo
                };
                // A null placeholder is added before each read so that index i always has a slot.
                // A failed read leaves its slot null, and later objects get no entry at all: three
                // objects with the second one failing yield [data0, null].
                receivedDataGdc.Add(null);
                // Bridges the callback-based ReadAsync into an awaitable task. TrySetResult
                // ignores any callback after the first one, and the await means the next object is
                // requested only after this one has answered.
                var completion = new TaskCompletionSource<(RequestStatus, byte[])>();
                this.deviceCommunication.ReadAsync(id, (data, status) => completion.TrySetResult((status, data)));
                var readResult = await completion.Task;
                var (requestStatus, dataBytes) = readResult;

                // Any status other than Success counts as a communication error for the whole
                // request.
                if (requestStatus == RequestStatus.Success)
                {
                    receivedDataGdc[i] = dataBytes;
                }
                else
                {
                    result.CommunicationErrorOccured = true;
                    break;
                }
            }
            result.receivedResponses = receivedDataGdc;
            return result;
        }

    }
}

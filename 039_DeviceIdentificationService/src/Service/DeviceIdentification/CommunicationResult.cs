/*
 * Holds the outcome of a device read: the response bytes, one slot per object read so far, and a
 * flag that is set when a read failed.
 */
using System.Collections.Generic;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;

namespace DeviceIdentificationService.Service.DeviceIdentification
{
    class CommunicationResult:ICommunicationResult
    {
        private List<byte[]> receivedResp;
        public List<byte[]>receivedResponses { get => receivedResp; set => receivedResp=value;}

        private bool communErr;

        public bool CommunicationErrorOccured { get => communErr; set => communErr=value; }
    }
}

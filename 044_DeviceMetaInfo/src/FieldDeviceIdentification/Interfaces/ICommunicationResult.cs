/*
 * Carries the raw response byte arrays from a read and a settable communication-error flag.
 */
using System.Collections.Generic;

namespace DeviceMetaInfo.FieldDeviceIdentification.Interfaces
{
    public interface ICommunicationResult
    {
        List<byte[]> receivedResponses { get; }
        bool CommunicationErrorOccured { get; set; }
    }
}

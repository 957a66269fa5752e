/*
 * Reads a list of GDC objects asynchronously and returns one result holding the raw responses and
 * an error flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceMetaInfo.FieldDeviceIdentification.Communication;

namespace DeviceMetaInfo.FieldDeviceIdentification.Interfaces
{
    public interface IDeviceCommunicationController
    {
        Task<ICommunicationResult> Read(List<GdcObjectInfo> objectInfos);
    }
}

/*
 * Builds GDC read or write requests from an object-number address and an optional payload. The
 * read and write helpers differ only in the flag they pass to CreateGdcRequest.
 */
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Gdc;

namespace DeviceModel.CommunicationModel
{
    public static class RequestFactory
    {
        public static IKBleRequest CreateReadTransaction(IGdcObjectNumber devObjId, byte[] data)
        {
            return CreateGdcRequest(devObjId, true, data);
        }

        public static IKBleRequest CreateWriteTransaction(IGdcObjectNumber devObjId, byte[] data)
        {
            return CreateGdcRequest(devObjId, false, data);
        }

        public static IKBleRequest CreateGdcRequest(IGdcObjectNumber devObjId, bool read, byte[] data)
        {
            LorroVexGdcRequest request = null;

            // These are the same control values GdcTransaction uses: 192 for reads and 193 for
            // writes.
            byte commandFlag = read ? (byte)192 : (byte)193;

            // Null or empty data gives a request without a payload; any other data is attached.
            // ObjNo and SubNo are cast to ushort and byte, so larger values wrap.
            if (data == null || data.Length == 0)
            {
                request = new LorroVexGdcRequest(SYSALIX.Library.RequestType.Standard, (ushort)devObjId.ObjNo, (byte)devObjId.SubNo, (byte)commandFlag);
            }
            else
            {
                request = new LorroVexGdcRequest(SYSALIX.Library.RequestType.Standard, (ushort)devObjId.ObjNo, (byte)devObjId.SubNo, (byte)commandFlag, data, true);
            }
            return request;
        }
    }
}

/*
 * Builds a GDC response from the caller's object number, sub-number, result and error, after
 * handing a default error and null to the base constructor.
 */
using SYSALIX.Library;
using LorroVex.Application;
using LorroVex.Transaction.Gdc;

namespace Demo
{
    class DeviceGdcResponse : LorroVexGdcResponse
    {
        public DeviceGdcResponse(ushort objectNumber, byte objectSubNumber, GdcResultType gdcResult, GdcErrorType gdcError)
            : base(default(LorroVexError), null)
        {
            ObjectNumber = objectNumber;
            GdcResult = gdcResult;
            ObjectSubNumber = objectSubNumber;
            GdcError = gdcError;
        }
    }
}

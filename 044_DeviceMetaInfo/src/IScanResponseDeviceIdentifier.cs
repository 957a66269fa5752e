/*
 * Parses scan response bytes and returns the converter case they hold, with the parsed response as
 * an out value.
 */
namespace DeviceMetaInfo
{
    interface IScanResponseDeviceIdentifier
    {
        ScanResponse.ConverterOneofCase IdentifyDevice(byte[] scanResponseData, out ScanResponse scanResponse);
    }
}

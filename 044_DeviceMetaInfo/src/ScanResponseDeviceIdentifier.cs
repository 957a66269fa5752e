/*
 * Parses raw scan response bytes as a protobuf ScanResponse message and reports which converter
 * field is set. Empty input throws before the parser runs.
 */
using System;

namespace DeviceMetaInfo
{
    public class ScanResponseDeviceIdentifier : IScanResponseDeviceIdentifier
    {
        public ScanResponse.ConverterOneofCase IdentifyDevice(byte[] scanResponseData, out ScanResponse scanResponse)
        {
            // Clears the out value first, so it is null if the method throws.
            scanResponse = null;
            if (scanResponseData.Length == 0)
            {
                throw new ArgumentException("Response data length is 0");
            }

            scanResponse = ScanResponse.Parser.ParseFrom(scanResponseData);

            return scanResponse.ConverterCase;
        }
    }
}

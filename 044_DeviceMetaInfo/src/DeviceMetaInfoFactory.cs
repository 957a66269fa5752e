/*
 * Turns a parsed scan response into a device meta info object by switching on which converter
 * field of its protobuf oneof is set. Three converter kinds share XFCDeviceMetaInfo. Each of the
 * other known kinds gets its own class, built from its sub-message and the advertised local name.
 * Anything else becomes an UnknownDeviceMetaInfo.
 */
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo
{
	internal class DeviceMetaInfoFactory : IDeviceMetaInfoFactory
    {
        public IDeviceMetaInfo CreateDeviceMetaInfo(ScanResponse scanResponse, string shortenedLocalName)
        {
            // Typed as GenericDeviceMetaInfo, so every branch, including the unknown one, yields
            // that base type.
            GenericDeviceMetaInfo result;
            switch (scanResponse.ConverterCase)
            {
                case ScanResponse.ConverterOneofCase.Mfc400S:
                    result = new XFCDeviceMetaInfo(scanResponse.Mfc400S, shortenedLocalName);
                    break;

                case ScanResponse.ConverterOneofCase.Ifc400S:
                    result = new XFCDeviceMetaInfo(scanResponse.Ifc400S, shortenedLocalName);
                    break;

                case ScanResponse.ConverterOneofCase.Ufc400S:
                    result = new XFCDeviceMetaInfo(scanResponse.Ufc400S, shortenedLocalName);
                    break;

				case ScanResponse.ConverterOneofCase.Waterradar:
					result = new WaterradarDeviceMetaInfo(scanResponse.Waterradar, shortenedLocalName);
					break;

                case ScanResponse.ConverterOneofCase.Smartpat:
                    result = new SmartpatPHDeviceMetaInfo(scanResponse.Smartpat, shortenedLocalName);
                    break;

                case ScanResponse.ConverterOneofCase.HartGateway:
                    result = new HARTGatewayDeviceMetaInfo(scanResponse.HartGateway, shortenedLocalName);
                    break;

                case ScanResponse.ConverterOneofCase.EntryLevelRadar:
                    result = new GALRADEXDeviceMetaInfo(scanResponse.EntryLevelRadar, shortenedLocalName);
                    break;

                // This branch covers an unset oneof as well as any case not listed above.
                default:
                    result = new UnknownDeviceMetaInfo();
                    break;
            }

            return result;
        }
    }
}

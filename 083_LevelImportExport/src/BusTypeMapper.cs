/*
 * Translates bus-type values from two sources, the HMI communication layer and device meta
 * information, into the one ImportExportDeviceBusType that level import and export use. Each
 * method is a stateless switch, and any input without a case yields the target enum's default
 * (zero) value.
 */
using FieldDeviceIdentification = DeviceMetaInfo.FieldDeviceIdentification;
using HMI.Base.Communication;

namespace Level.ImportExport
{
    internal static class BusTypeMapper
    {
        /// <summary>
        /// Five HMI bus types map one to one, KBL included; every other BusType value drops out of
        /// the switch to the default return.
        /// </summary>
        internal static ImportExportDeviceBusType FromHmiBusType(BusType busType)
        {
            switch (busType) {
                case BusType.HART:
                    return ImportExportDeviceBusType.HART;
                case BusType.FoundationFieldbus:
                    return ImportExportDeviceBusType.FF;
                case BusType.Profibus:
                    return ImportExportDeviceBusType.Profibus;
                case BusType.Modbus:
                    return ImportExportDeviceBusType.Modbus;
                case BusType.KBL:
                    return ImportExportDeviceBusType.KBL;
            }

            return default(ImportExportDeviceBusType);
        }

        internal static ImportExportDeviceBusType FromDeviceMetaBusType(FieldDeviceIdentification.DeviceBusType busType)
        {
            switch (busType) {
                case FieldDeviceIdentification.DeviceBusType.Hart:
                    return ImportExportDeviceBusType.HART;
                case FieldDeviceIdentification.DeviceBusType.Fieldbus:
                    return ImportExportDeviceBusType.FF;
                case FieldDeviceIdentification.DeviceBusType.Profibus:
                    return ImportExportDeviceBusType.Profibus;
                // Nrf2400 gets the same result as Profibus, so once converted the two cannot be
                // told apart.
                case FieldDeviceIdentification.DeviceBusType.Nrf2400:
                    return ImportExportDeviceBusType.Profibus;
                case FieldDeviceIdentification.DeviceBusType.Modbus:
                    return ImportExportDeviceBusType.Modbus;
                // This mapping has no case that returns KBL.
                default:
                    return default(ImportExportDeviceBusType);
            }
        }
    }
}

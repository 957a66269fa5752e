/*
 * Defines the identifiers used to address devices over the GDC protocol. One enum numbers the bus
 * protocols from 1 to 7. The other numbers the readable objects from 0 to 53: volume flow and
 * sensor id, tags per bus type, HART identifiers with separate _OLD variants, front-panel
 * framebuffer fragments and key events, revisions, serial numbers, C numbers, V numbers, and
 * sensor type, size and material for each sensor family.
 */
namespace DeviceMetaInfo.FieldDeviceIdentification.Communication
{
    #region Part_of_GDC_Protocol

    /// <summary>
    /// Values start at 1, so the default value 0 matches no member.
    /// </summary>
    public enum DeviceCommunicationProtocol
    {
        HART_BASIC_IO = 1,
        HART_SIL_IO = 2,
        PROFIBUS_DP = 3,
        PROFIBUS_PA = 4,
        FOUNDATION_FIELDBUS = 5,
        MODBUS_RS485 = 6,
        ETHERNET = 7
    }

    /// <summary>
    /// The values are explicit and contiguous, so a symbol converts to and from its number
    /// directly. A new symbol needs its own unused value, or two symbols would share a number.
    /// </summary>
    public enum ObjectSymbol
    {
        MfcVolumeFlow = 0,
        MfcSensorId = 1,

        CommunicationSelect = 2,

        Tag = 3,
        TagUFC300V2 = 4,
        TagModbus = 5,
        TagProfibus = 6,
        TagEthernet = 7,

        HartProtocolRevision = 8,

        HartManufacturerId_OLD = 9,
        HartManufacturerId = 10,

        HartDeviceType = 11,
        HartDeviceRevision = 12,

        HartDeviceType_OLD = 13,

        /// <summary>
        /// The eight numbered fragments are consecutive, so fragment n of 8 is 13 + n. For example,
        /// fragment 3 is 16.
        /// </summary>
        FrontPanelFramebufferFragment1of8 = 14,
        FrontPanelFramebufferFragment2of8 = 15,
        FrontPanelFramebufferFragment3of8 = 16,
        FrontPanelFramebufferFragment4of8 = 17,
        FrontPanelFramebufferFragment5of8 = 18,
        FrontPanelFramebufferFragment6of8 = 19,
        FrontPanelFramebufferFragment7of8 = 20,
        FrontPanelFramebufferFragment8of8 = 21,
        FrontPanelFramebufferLock = 22,
        FrontPanelFramebufferFragment = 23,

        IdentStructElectronicRevision = 24,
        ElectronicRevision = 25,
        FrontPanelKeyEvent = 26,
        FrontPanelLockKeys = 27,
        SystemSerialNumber = 28,
        ElectronicSerialNumber = 29,

        CNumberProduction = 30,
        CNumberRaw = 31,
        CNumberDetect = 32,

        IdentStructMainSoftware = 33,
        SensorVNumber = 34,
        ConverterVNumber = 35,

        IfcSensorType = 36,
        MfcSensorType = 37,
        MfcSensorSize_OPTIMASS_1000 = 38,
        MfcSensorSize_OPTIMASS_2000 = 39,
        MfcSensorSize_OPTIMASS_3000 = 40,
        MfcSensorSize_OPTIBATCH_4000 = 41,
        MfcSensorSize_OPTIGAS_5000 = 42,
        MfcSensorSize_OPTIMASS_7000 = 43,
        MfcSensorSize_OPTIMASS_8000 = 44,
        MfcSensorSize_OPTIMASS_9000 = 45,
        /// <summary>
        /// The material entries do not follow the order of the size entries: 9000 is 51, 8000 is 52
        /// and 3000 is 53. Go by the numbers, not by the position in the list.
        /// </summary>
        MfcSensorMaterial_OPTIMASS_1000 = 46,
        MfcSensorMaterial_OPTIMASS_2000 = 47,
        MfcSensorMaterial_OPTIBATCH_4000 = 48,
        MfcSensorMaterial_OPTIGAS_5000 = 49,
        MfcSensorMaterial_OPTIMASS_7000 = 50,
        MfcSensorMaterial_OPTIMASS_9000 = 51,
        MfcSensorMaterial_OPTIMASS_8000 = 52,
        MfcSensorMaterial_OPTIMASS_3000 = 53
    }

    #endregion
}

namespace DeviceMetaInfo.FieldDeviceIdentification
{
    /// <summary>
    /// Field bus a device is connected through, as reported by the device identification service.
    /// </summary>
    public enum DeviceBusType
    {
        Hart,
        Fieldbus,
        Profibus,
        Nrf2400,
        Modbus
    }
}

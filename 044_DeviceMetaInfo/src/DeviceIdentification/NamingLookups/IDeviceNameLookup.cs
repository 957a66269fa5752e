namespace DeviceMetaInfo.DeviceIdentification.NamingLookups
{
    /// <summary>
    /// Lookup interface for naming conventions of JALDETO devices
    /// </summary>
    public interface IDeviceNameLookup
    {
        /// <summary>
        /// Maps a sensor id to a sensor name.
        /// </summary>
        string GetSensorNameBySensorId(uint sensorId);
        string ConvertJaldetoConverterName(string converterName);
        /// <summary>
        /// Combines sensor and converter names into the product name.
        /// </summary>
        string GetProductName(string sensorName, string converterName);
        /// <summary>
        /// Maps a product name to its image file name.
        /// </summary>
        string GetProductImageFileName(string productName);
    }
}

namespace DeviceMetaInfo.DeviceIdentification.NamingLookups
{
    /// <summary>
    /// Getter for interface NamingConventionLookup specialized by manufacturer id
    /// </summary>
    public interface IDeviceNameLookupFactory
    {
        /// <summary>
        /// Returns the name lookup for the given manufacturer id.
        /// </summary>
        IDeviceNameLookup GetByManufacturerId(int manufacturerId);
    }
}

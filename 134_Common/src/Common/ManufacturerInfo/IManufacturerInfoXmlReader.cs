namespace Common.ManufacturerInfo
{
    /// <summary>
    /// Interface to read xml conatining Manufacturer's Info.
    /// </summary>
    public interface IManufacturerInfoXmlReader
    {
        /// <summary>
        /// Reads the XML file at xmlPath into a ManufacturerInfo.
        /// </summary>
        ManufacturerInfo Read(string xmlPath);
    }
}

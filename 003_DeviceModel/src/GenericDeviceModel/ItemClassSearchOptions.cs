namespace DeviceModel.GenericDeviceModel
{
    /// <summary>
    /// Describes how the ItemClassification should be used on Searching Operations
    /// </summary>
    public enum ItemClassSearchOptions
    {
        /// <summary>
        /// AND asks for every requested bit, OR for at least one.
        /// </summary>
        AND,
        OR
    }
}

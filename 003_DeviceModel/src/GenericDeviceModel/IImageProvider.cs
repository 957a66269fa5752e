namespace DeviceModel.GenericDeviceModel
{
    /// <summary>
    /// Supports (optionally) the provision of pictures for menu items.
    /// </summary>
    public interface IImageProvider
    {
        /// <summary>
        /// Gets the image file (relative path, no root path - e.g. "Pictures/Menu/display_symbology_code_format.PNG").
        /// </summary>
        string Image { get; }

    }
}

/*
 * Supplies device images and image paths for device metadata or a path, and reports which
 * manufacturer the images belong to.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo
{
    interface IDeviceImageProvider
    {
        DeviceImages ProvideImage(IDeviceMetaInfo deviceMetaInfo);
        DeviceImages ProvideImage(string path);

        string ProvideImagePath(IDeviceMetaInfo deviceMetaInfo);

        string GetManufacturerOfImages();
    }
}

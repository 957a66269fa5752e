/*
 * Defines the common metadata every device object exposes: short name and whether it is shortened,
 * product, image and converter names, serial number, images and image path, device type, and
 * manufacturer. It is disposable.
 */
using System;

namespace DeviceMetaInfo.Interfaces
{
    public interface IDeviceMetaInfo : IDisposable
    {
        string ShortName { get; }

        bool IsShortenedName { get;}

        string ProductName { get; }

        string ImageName { get; }

        string SystemSerialNumber { get; }

        DeviceImages DeviceImages { get; }

        DeviceType DeviceType { get; }

        string ImagePath { get; }
        
        string ConverterName { get; }
        string ManufacturerName { get; }

        /// <summary>
        /// This is an int here, while IFieldDevice uses a short for the same id.
        /// </summary>
        int ManufacturerId { get; }
    }
}

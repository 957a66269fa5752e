/*
 * Abstract base for all device metadata. It holds the common names, serial, manufacturer and
 * images with setters open only to subclasses, and disposes the attached DeviceImages.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    /// <summary>
    /// Represents basic information about a device.
    /// </summary>
    public abstract class GenericDeviceMetaInfo : DisposableObjectBase, IDeviceMetaInfo
    {
        /// <summary>
        /// Set after the first Dispose so later calls do nothing.
        /// </summary>
        private bool disposed;

        #region IDeviceMetaInfo

        public abstract DeviceType DeviceType { get; }

        #endregion IDeviceMetaInfo

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            // Repeat calls return early, so DeviceImages is disposed once and base.Dispose runs
            // once.
            if (this.disposed)
            {
                return;
            }
            // Only explicit disposal, with disposing true, releases the managed DeviceImages; the
            // flag and the base call run in both cases.
            if (disposing)
            {
                if (this.DeviceImages != null)
                {
                    this.DeviceImages.Dispose();
                }
            }
            this.disposed = true;
            base.Dispose(disposing);
        }

        #region IDeviceMetaInfo

        public string ImageName { get; protected set; }

        public string ImagePath { get; protected set; }

        public string ShortName { get; protected set; }

        public bool IsShortenedName { get; protected set; }

        public string ProductName { get; protected set; }

        public string ConverterName { get; protected set; }

        public string SystemSerialNumber { get; protected set; }

        public string ManufacturerName { get; protected set; }

        public int ManufacturerId { get; protected set; }

        public DeviceImages DeviceImages { get; protected set; }

        #endregion IDeviceMetaInfo

        /// <summary>
        /// Replaces images and path without disposing the previous DeviceImages; the path defaults
        /// to an empty string.
        /// </summary>
        public void SetDeviceImages(DeviceImages images, string imagePath = "")
        {
            this.DeviceImages = images;
            this.ImagePath = imagePath;
        }
    }
}

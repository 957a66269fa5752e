/*
 * Supplies fixed device metadata through two static factories, each filling names, image name,
 * device type, image path and converter name with hard-coded values and taking only the serial
 * number from the caller. Setters are private, so values are fixed once the factory's object
 * initializer has run. IsShortenedName is always false, ManufacturerId is always 0, and Dispose
 * does nothing.
 */
using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;

namespace Demo.Mocks
{
    public class FakeDeviceMetaInfo : IDeviceMetaInfo
    {
        public string ShortName { get; private set; }

        public bool IsShortenedName { get => false; }

        public string ProductName { get; private set; }

        public string ImageName { get; private set; }

        public string SystemSerialNumber { get; private set; }

        public DeviceType DeviceType { get; private set; }

        public string ImagePath { get; private set; }

        public string ConverterName { get; private set; }

        public int ManufacturerId => 0;

        public string ManufacturerName => "JALDETO Messtechnik GmbH, Ludwig-Jaldeto-Strae 5, 47058 Duisburg";

        /// <summary>
        /// Creates a new DeviceImages with three null arguments on every read, so two reads never
        /// return the same instance.
        /// </summary>
        public DeviceImages DeviceImages => new DeviceImages(null, null, null);

        public void Dispose()
        {
        }


        /// <summary>
        /// Describes an MFC400s device; serialNumber is stored unchanged, so a null argument stays
        /// null.
        /// </summary>
        public static IDeviceMetaInfo CreateSampleDevice(string serialNumber)
        {
            return new FakeDeviceMetaInfo()
            {
                ShortName = "OPTIMASS 7300 S",
                ProductName = "OPTIMASS 7300 S",
                ImageName = "OPTIMASS7300S_16_9.png",
                SystemSerialNumber = serialNumber,
                DeviceType = DeviceType.MFC400s,
                ImagePath = ",",
                ConverterName = "_",
            };
        }
        /// <summary>
        /// Same shape as CreateSampleDevice, but with HartGateway as the device type and M81 names.
        /// </summary>
        public static IDeviceMetaInfo CreateAlternateSampleDevice(string serialNumber)
        {
            return new FakeDeviceMetaInfo()
            {
                ShortName = "M81",
                ProductName = "M81 Factory Plugin",
                ImageName = "M81.png",
                SystemSerialNumber = serialNumber,
                DeviceType = DeviceType.HartGateway,
                ImagePath = ":.;G33U[VJE68V89*%.D9",
                ConverterName = "M81",
            };
        }
    }
}

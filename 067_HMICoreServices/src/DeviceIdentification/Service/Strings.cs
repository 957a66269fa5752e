// Stand-in written from its callers: the log texts of the device identification service, named after their keys.
namespace HMI.Core.Services.DeviceIdentification.Service
{
    /// <summary>
    /// Fixed English log texts of the identification service. None of them holds a format
    /// placeholder, so any details a caller reports must be added to the text outside it.
    /// </summary>
    internal static class Strings
    {
        public const string MULTIPLE_EL_REV_ALTERNATIVES_AVAILABLE = "Multiple electronic revision alternatives are available, but no default value is set.";
        /// <summary>
        /// Unlike its neighbours it holds a bare name, not a sentence.
        /// </summary>
        public const string DEVICE_IDENTTIFICATION_SERVICE = "DeviceIdentificationService";
        public const string DeviceIdentificationService_Error_ReadDeviceTag = "Device identification service: the device tag could not be read.";
        public const string DeviceIdentificationService_Error_ReadSerialNumber = "Device identification service: the serial number could not be read.";
        public const string DeviceIdentificationService_Error_AboutDataNotRetrievable = "Device identification service: the about data could not be retrieved.";
        public const string DeviceIdentification_Error_WriteLockServiceNotAvailable = "Device identification service: the write lock service is not available.";
    }
}

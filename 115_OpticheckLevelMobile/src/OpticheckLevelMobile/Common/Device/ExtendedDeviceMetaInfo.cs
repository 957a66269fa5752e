using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;
using HMI.Runtime.Xamarin.Contracts;
using System.Linq;

namespace OpticheckLevelMobile.Common.Device
{
    public class ExtendedDeviceMetaInfo : IExtendedDeviceMetaInfo
    {
        public bool IsSupported
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the first NE107 status as a number, or 0 when the info is not GALRADEX or the list is
        /// empty.
        /// </summary>
        public ulong GetDeviceStatus(IDeviceMetaInfo deviceMetaInfo)
        {
            if (deviceMetaInfo is IELRDeviceMetaInfo metaInfo)
                return (ulong)metaInfo.NE107.FirstOrDefault();
            return 0;
        }

        /// <summary>
        /// Level is only read from GALRADEX device info; any other type yields 0.
        /// </summary>
        public uint GetLevel(IDeviceMetaInfo deviceMetaInfo)
        {
            if (deviceMetaInfo is IELRDeviceMetaInfo metaInfo)
                return metaInfo.Level;
            return 0;
        }
    }
}

/*
 * Reads the NE107 status and the level from device meta info, but only when it is the ELR kind;
 * any other meta info gives 0 or false.
 */
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;
using System.Linq;
using HMI.Runtime.Mobile.Contracts;

namespace OpticheckLevelMobile.Device
{
    public class ExtendedDeviceMetaInfo: IExtendedDeviceMetaInfo
    {
        public bool IsSupported => true;
        /// <summary>
        /// Enabled when there is at least one NE107 entry or a nonzero level; an empty NE107 list
        /// with Level 0 gives false.
        /// </summary>
        public bool IsEnabled(IDeviceMetaInfo deviceMetaInfo) => 
            deviceMetaInfo is IELRDeviceMetaInfo metaInfo && (metaInfo.NE107.Any() || metaInfo.Level != 0);

        public ulong GetDeviceStatus(IDeviceMetaInfo deviceMetaInfo) => deviceMetaInfo is IELRDeviceMetaInfo metaInfo ? metaInfo.NE107.FirstOrDefault() : 0UL;

        public uint GetLevel(IDeviceMetaInfo deviceMetaInfo) => deviceMetaInfo is IELRDeviceMetaInfo metaInfo ? metaInfo.Level : 0;
    }
}

/*
 * Adds a level and raw NE107 bytes to the device metadata.
 */
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;

namespace Demo.Mocks;

public class GALRADEXDeviceMetaInfo : DeviceMetaInfo, IELRDeviceMetaInfo
{
	public uint Level { get; init; }
	public byte[] NE107 { get; init; }
}

/*
 * Supplies device metadata with a fixed manufacturer name and id, and other values set at
 * creation; Dispose does nothing.
 */
using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;
using System.IO;

namespace Demo.Mocks;

public class DeviceMetaInfo : IDeviceMetaInfo
{
	public string ShortName { get; init; }
	public bool IsShortenedName => false;
	public string ProductName { get; init; }
	public string ImageName { get; init; }
	public string SystemSerialNumber { get; init; }
	/// <summary>
	/// Each read builds a new image set whose three streams are null.
	/// </summary>
	public DeviceImages DeviceImages => new((Stream)null, (Stream)null, (Stream)null);
	public DeviceType DeviceType { get; init; }
	public string ImagePath { get; init; }

	public string ConverterName { get; init; }
	public string ManufacturerName => "JALDETO";
	public int ManufacturerId => 69;

	public void Dispose()
	{
	}
}

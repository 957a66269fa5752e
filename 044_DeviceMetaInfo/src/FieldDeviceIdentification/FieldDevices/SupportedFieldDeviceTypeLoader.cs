using DeviceMetaInfo.FieldDeviceIdentification.EMF;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.FieldDeviceIdentification.Promag;

namespace DeviceMetaInfo.FieldDeviceIdentification.FieldDevices
{
	/// <summary>
	/// Loads the field device types through the TypeLoaderBase mechanism.
	/// </summary>
	public class SupportedFieldDeviceTypeLoader : TypeLoaderBase<IFieldDevice>
	{
    }
}

/*
 * Declares the loader for IFieldDevice types; every bit of loading behavior is inherited from
 * TypeLoaderBase.
 */
using DeviceMetaInfo.FieldDeviceIdentification.EMF;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;

namespace DeviceMetaInfo.FieldDeviceIdentification.FieldDevices
{
	public class SupportedFieldDeviceTypeLoader : TypeLoaderBase<IFieldDevice>
	{
    }
}

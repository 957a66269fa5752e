/*
 * Serializes a whole DeviceModel with protobuf-net and reads one back, returning only its model
 * items. The static constructor registers DeviceModel with the default runtime type model and sets
 * a factory for creating instances, so this runs before either serializer call.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

using DeviceModel.GenericDeviceModel;

using ProtoBuf;
using ProtoBuf.Meta;

namespace DeviceModel
{
	public class ProtobufSerializer : IDeviceModelSerializer
	{
		static ProtobufSerializer()
		{
			// The factory is a static non-public method of DeviceModel, looked up by name through
			// reflection.
			RuntimeTypeModel.Default.Add(typeof(DeviceModel), applyDefaultBehaviour: true).SetFactory(typeof(DeviceModel).GetMethod(ysb.gbd(21530), BindingFlags.Static | BindingFlags.NonPublic));
		}

		private static DeviceModel CreateSerialization()
		{
			// GetUninitializedObject creates the instance without running any constructor, so
			// every field starts at its default until deserialization fills it.
			return (DeviceModel)FormatterServices.GetUninitializedObject(typeof(DeviceModel));
		}

		public List<BasicModelItem> DeserializeDeviceModel(Stream data)
		{
			DeviceModel deviceModel = Serializer.Deserialize<DeviceModel>(data);
			return deviceModel.GetModelItems();
		}

		public void SerializeDeviceModel(Stream outputStream, DeviceModel model)
		{
			Serializer.Serialize(outputStream, model);
		}
	}
}

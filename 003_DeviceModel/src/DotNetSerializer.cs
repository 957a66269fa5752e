/*
 * Reads and writes a device model's item list as binary XML through one DataContractSerializer
 * built for List<BasicModelItem>; writing stores model.GetModelItems() and reading returns that
 * list type.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

using DeviceModel.GenericDeviceModel;

namespace DeviceModel
{
	public class DotNetSerializer : IDeviceModelSerializer
	{
		private readonly DataContractSerializer serializer;

		public DotNetSerializer()
		{
			serializer = new DataContractSerializer(typeof(List<BasicModelItem>));
		}

		public List<BasicModelItem> DeserializeDeviceModel(Stream modelStream)
		{
			List<BasicModelItem> result;
			// XmlDictionaryReaderQuotas.Max lifts the reader's default size limits so large models
			// can be read.
			using (XmlDictionaryReader xmlDictionaryReader = XmlDictionaryReader.CreateBinaryReader(modelStream, XmlDictionaryReaderQuotas.Max))
			{
				// The "as" cast gives null when the root object is not a List<BasicModelItem>.
				result = serializer.ReadObject(xmlDictionaryReader) as List<BasicModelItem>;
			}
			return result;
		}

		public void SerializeDeviceModel(Stream outputStream, DeviceModel model)
		{
			using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(outputStream))
			{
				serializer.WriteObject(writer, model.GetModelItems());
			}
		}
	}
}

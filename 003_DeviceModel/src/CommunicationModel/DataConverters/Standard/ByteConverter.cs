/*
 * Passes a single byte through unchanged in either direction, with ByteCount fixed at 1.
 */
using DeviceModel.CommunicationModel.Interfaces;
using ProtoBuf;
using System.Runtime.Serialization;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    [DataContract, ProtoContract(AsReferenceDefault = true)]
    public class ByteConverter : IValueConverter<byte>
    {
        public int ByteCount => 1;

        public bool ConvertValue(byte value, out byte[] result)
        {
            result = new byte[] { value };
            return true;
        }

        public bool ConvertValue(byte[] value, out byte result)
        {
            // Only the first byte is read and any further bytes are ignored. There is no try/catch
            // here, so an empty array throws instead of returning false.
            result = value[0];
            return true;
        }
    }
}

/*
 * Converts between a fixed-length byte array and its uppercase hexadecimal text, two characters
 * per byte, with the length serialized through protobuf-net and data contracts.
 */
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using ProtoBuf;
using System;
using System.Runtime.Serialization;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class RAWConverter : IValueConverter<string>
    {
        [ProtoMember(1)]
        [DataMember]
        private int byteCount;

        public RAWConverter(int byteCount)
        {
            this.byteCount = byteCount;
        }

        protected RAWConverter() { }

        public int ByteCount => byteCount;

        public bool ConvertValue(byte[] value, out string result)
        {
            result = "";

            // Only an exact length is accepted; with byteCount 2, {0x0A, 0xFF} becomes "0AFF".
            if (value.Length != byteCount)
            {
                result = String.Empty;
                return false;
            }
            try
            {
                for (int i = 0; i < value.Length; i++)
                {
                    result += value[i].ToString("X2");
                }
                return true;
            }
            catch
            {
                result = String.Empty;
                return false;
            }
        }

        public bool ConvertValue(string value, out byte[] result)
        {
            // A zero-length converter accepts any string, even a non-empty one, because this check
            // comes before the length check.
            if (ByteCount == 0)
            {
                result = new byte[0];
                return true;
            }

            result = new byte[byteCount];

            // Each byte needs two characters, so byteCount 3 requires exactly six.
            if (value.Length != byteCount * 2)
            {
                result = new byte[0];
                return false;
            }
            try
            {
                for (int i = 0; i < value.Length / 2; i++)
                {
                    // Each pair is parsed as hex without regard to case; a non-hex pair throws,
                    // and the catch returns an empty array.
                    result[i] = Byte.Parse(value.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                return true;
            }
            catch
            {
                result = new byte[0];
                return false;
            }
        }
    }
}

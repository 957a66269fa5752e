/*
 * Converts between a byte array and an int whose width, signedness and byte order are set at
 * construction and serialized through protobuf-net and data contracts. Decoding puts the input
 * bytes in little-endian order, pads them through ByteArrayHelper and reads them with
 * BitConverter. Encoding checks the value against the configured width, then takes that many bytes
 * from BitConverter's output in the chosen order. Both directions report failure through the
 * return value with a zero or empty result instead of throwing.
 */
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DeviceModel.HelperMethods;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class IntegerConverter : IValueConverter<int>
    {
        [ProtoMember(1)]
        [DataMember]
        private int byteCount;
        [ProtoMember(2)]
        [DataMember]
        private bool signed;
        [ProtoMember(3)]
        [DataMember]
        private bool isLittleEndian;
        /// <param name="byteCount">Number of bytes of the integer</param>
        /// <param name="signed">flag for signed value</param>
        /// <param name="isLittleEndian">is little endian</param>
        public IntegerConverter(int byteCount, bool signed, bool isLittleEndian)
        {
            this.byteCount = byteCount;
            this.signed = signed;
            this.isLittleEndian = isLittleEndian;
        }

        /// <summary>
        /// Gives the serializers a parameterless way to create instances, whose fields are then
        /// filled from the serialized members.
        /// </summary>
        protected IntegerConverter() { }
        public int ByteCount => byteCount;

        public bool ConvertValue(byte[] value, out int result)
        {
            // Input shorter than byteCount passes this check and is left to FillBytes; only longer
            // input fails here.
            if (value.Length > byteCount)
            {
                result = 0;
                return false;
            }

            try
            {
                byte[] sequence = isLittleEndian ? value : ByteArrayHelper.SwapArray(value);//AB CD => CD AB

                // BitConverter.ToInt32 reads four bytes from index 0, so an array shorter than
                // that throws and ends in the catch below.
                result = BitConverter.ToInt32(ByteArrayHelper.FillBytes(sequence, isLittleEndian), 0);

                return true;
            }
            catch
            {
                result = 0;
                return false;
            }
        }

        public bool ConvertValue(int value, out byte[] result)
        {
            byte[] byteSequence = BitConverter.GetBytes(value);
            List<byte> list = new List<byte>();

            // For byteCount 2 the range is -32768 to 32767 when signed and 0 to 65535 when
            // unsigned; for unsigned byteCount 4 the bound 4294967295 is capped at int.MaxValue so
            // the cast stays valid.
            int start = signed ? (int)(Math.Pow(2, 8 * byteCount - 1) * -1) : 0;
            int end = signed ? (int)(Math.Pow(2, 8 * byteCount - 1) - 1) : (int)Math.Min(int.MaxValue, Math.Pow(2, 8 * byteCount) - 1);

            if (value < start || value > end)
            {
                result = new byte[0];//generic return
                return false;
            }

            // On a little-endian machine GetBytes puts the lowest byte first, so 0x1234 with
            // byteCount 2 gives {0x34, 0x12} here and {0x12, 0x34} from the reversed loop.
            if (isLittleEndian)
            {
                for (int i = 0; i < byteCount; i++)
                {
                    list.Add(byteSequence[i]);
                }
            }
            else
            {
                for (int i = byteCount - 1; i >= 0; i--)
                {
                    list.Add(byteSequence[i]);
                }
            }
            result = list.ToArray();
            return true;
        }
    }
}

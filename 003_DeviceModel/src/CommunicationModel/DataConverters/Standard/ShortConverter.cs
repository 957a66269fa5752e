/*
 * Converts between a two-byte signed value and a short in either byte order, with the width and
 * signedness fixed by the constructor. Decoding puts the bytes in little-endian order and pads
 * them via ByteArrayHelper before BitConverter reads them. Encoding checks the range and emits two
 * bytes in the configured order. Failures return false with a zero or empty result.
 */
using System.Runtime.Serialization;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    using global::DeviceModel.CommunicationModel.Interfaces;
    using global::DeviceModel.GenericDeviceModel;
    using global::DeviceModel.HelperMethods;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class ShortConverter : IValueConverter<short>
    {
        [ProtoMember(1)]
        [DataMember]
        int byteCount;
        [ProtoMember(2)]
        [DataMember]
        bool signed;
        [ProtoMember(3)]
        [DataMember]
        bool isLittleEndian;
        /// <param name="isLittleEndian">is little endian</param>
        public ShortConverter(bool isLittleEndian)
        {
            this.byteCount = 2;
            this.signed = true;
            this.isLittleEndian = isLittleEndian;
        }

        /// <summary>
        /// Gives the serializers a parameterless way to create instances, whose fields are then
        /// filled from the serialized members.
        /// </summary>
        protected ShortConverter() { }
        public int ByteCount => byteCount;

        public bool ConvertValue(byte[] value, out short result)
        {
            // A single byte passes this check and is left to FillBytes; three or more bytes fail.
            if (value.Length > byteCount)
            {
                result = 0;
                return false;
            }

            try
            {
                byte[] sequence = isLittleEndian ? value : ByteArrayHelper.SwapArray(value);//AB CD => CD AB

                // ToInt16 needs two bytes from index 0; fewer throw and are caught below.
                result = BitConverter.ToInt16(ByteArrayHelper.FillBytes(sequence, isLittleEndian), 0);

                return true;
            }
            catch
            {
                result = 0;
                return false;
            }
        }

        public bool ConvertValue(short value, out byte[] result)
        {
            byte[] byteSequence = BitConverter.GetBytes(value);
            List<byte> list = new List<byte>();

            // With byteCount 2 and signed, start is -32768 and end is 32767.
            int start = signed ? (int)(Math.Pow(2, 8 * byteCount - 1) * -1) : 0;
            int end = signed ? (int)(Math.Pow(2, 8 * byteCount - 1) - 1) : (int)(Math.Pow(2, 8 * byteCount) - 1);

            if (value < start || value > end)
            {
                result = new byte[0];//generic return
                return false;
            }

            if (this.isLittleEndian)
            {
                for (int i = 0; i < byteCount; i++)
                {
                    list.Add(byteSequence[i]);
                }
            }
            else
            {
                // Big-endian output reverses the machine-order bytes, so -2 (0xFFFE) becomes
                // {0xFF, 0xFE} on a little-endian machine.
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

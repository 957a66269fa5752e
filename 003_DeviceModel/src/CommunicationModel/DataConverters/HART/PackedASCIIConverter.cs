using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using DeviceModel.CommunicationModel.Interfaces;
using System.Linq;

namespace DeviceModel.CommunicationModel.DataConverters.HART
{
    /// <summary>
    /// Packed 8-Bit ASCII converter as described in HART-61 manual
    /// </summary>
    [ProtoContract(AsReferenceDefault =true)]
    [DataContract]
    public class PackedASCIIConverter : IValueConverter<string>
    {
        [DataMember]
        [ProtoMember(1)]
        private int stringLength;

        /// <summary>
        /// Constructor with the expected string length
        /// </summary>
        /// <param name="stringLength">The expected string length</param>
        public PackedASCIIConverter(int stringLength)
        {
            this.stringLength = stringLength;
        }

        /// <summary>
        /// Constructor only to be used by <see cref="ProtoMemberAttribute"/>
        /// </summary>
        protected PackedASCIIConverter() { }

        /// <summary>
        /// Get the required byte count for the result
        /// </summary>
        public int ByteCount
        {
            get
            {
                return stringLength;
            }
        }

        /// <summary>
        /// Transforms the byte array to a string
        /// </summary>
        /// <param name="value">Byte array to convert</param>
        /// <param name="result">String output</param>
        /// <returns>Whether the conversion was successful</returns>
        public bool ConvertValue(byte[] value, out string result)
        {
            result = string.Empty;

            if (value == null)
                return false;

            // Each group of three bytes carries four 6-bit characters, so any other length cannot
            // be unpacked.
            if ((value.Length % 3) != 0)
                return false;

            for (int i = 0; i < value.Length; i += 3)
            {
                uint byteValue = 0;

                // The three bytes form one 24-bit big-endian word; the first character sits in the
                // top six bits (23..18).
                byteValue |= (uint)value[i] << 16;
                byteValue |= (uint)value[i + 1] << 8;
                byteValue |= (uint)value[i + 2];

                result += Convert.ToChar(convertByte((byte)((byteValue & 0b111111_000000_000000_000000) >> 18)));
                result += Convert.ToChar(convertByte((byte)((byteValue & 0b111111_000000_000000) >> 12)));
                result += Convert.ToChar(convertByte((byte)((byteValue & 0b111111_000000) >> 6)));
                result += Convert.ToChar(convertByte((byte)(byteValue & 0b111111)));
            }

            return true;
        }

        /// <summary>
        /// Converts a string to a packed byte array
        /// </summary>
        /// <param name="value">String to convert</param>
        /// <param name="result">Byte array for the string</param>
        /// <returns>Whether the conversion was successful</returns>
        public bool ConvertValue(string value, out byte[] result)
        {
            result = Array.Empty<byte>();

            if(value == null)
            {
                return false;
            }

            List<byte> resultByteList = new List<byte>();
            foreach (char c in value)
            {
                // Only ' ' (0x20) through '_' (0x5F) fit in six bits, so one character outside
                // that range rejects the whole string.
                if ((c < ' ') || (c > '_'))
                    return false;
            }

            // Pads to a multiple of four so the packing loop always reads complete groups, e.g.
            // length 5 becomes 8.
            byte stringlengthRemainder = (byte)(value.Length % 4);
            if (stringlengthRemainder != 0)
            {
                for (int i = 0; i < 4 - stringlengthRemainder; i++)
                    value += ' ';
            }

            // Pads with spaces up to stringLength plus a third of it, e.g. stringLength 6 gives 8
            // characters; strings already longer are kept as they are.
            for (int i = value.Length; i < stringLength + stringLength / 3; i++)
                value += ' ';

            byte[] characterBytes = Encoding.ASCII.GetBytes(value);
            uint fourCharacterBitBoard;
            for (int i = 0; i < characterBytes.Length; i += 4)
            {
                // Keeps the low six bits of each ASCII code; packing "ABCD" (0x41..0x44) gives
                // bytes 0x04 0x20 0xC4.
                fourCharacterBitBoard = (uint)(((characterBytes[i+0] & 0b111_111) << 18) +
                                               ((characterBytes[i+1] & 0b111_111) << 12) +
                                               ((characterBytes[i+2] & 0b111_111) << 6) +
                                                (characterBytes[i+3] & 0b111_111));
                resultByteList.Add((byte)((fourCharacterBitBoard & 0xFF_0000) >> 16));
                resultByteList.Add((byte)((fourCharacterBitBoard & 0x00_FF00) >> 8));
                resultByteList.Add((byte)((fourCharacterBitBoard & 0x00_00FF)));
            }

            result = resultByteList.ToArray();
            return true;
        }

        /// <summary>
        /// Converts the 6 bit hart packed ascii to 8 bit ascii
        /// </summary>
        /// <param name="hart6BitChar"></param>
        /// <returns></returns>
        private static byte convertByte(byte hart6BitChar)
        {
            // Bit 6 is the inverse of bit 5: codes 0x00-0x1F map to 0x40-0x5F and 0x20-0x3F stay
            // as they are, so 0x01 becomes 'A' and 0x20 becomes ' '.
            byte sixthBit = (byte)((hart6BitChar & 0b100000) << 1);
            sixthBit ^= 0b1000000;

            byte ret = (byte)((hart6BitChar | sixthBit) & 0b1111111);

            return ret;
        }
    }
}

/*
 * Converts between strings and fixed-length byte fields using the ISO-8859-1 encoding, which maps
 * each character to one byte. Reading decodes the whole array as given. Writing pads to ByteCount
 * with zero or space bytes, as chosen at construction, and refuses strings that encode to more
 * bytes than that.
 */
using DeviceModel.CommunicationModel.Interfaces;
using ProtoBuf;
using System;
using System.Runtime.Serialization;
using System.Text;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    [DataContract, ProtoContract(AsReferenceDefault = true)]
    public class ASCIIConverter : IValueConverter<string>
    {
        /// <summary>
        /// Fixed field width in bytes, also reported as ByteCount.
        /// </summary>
        [DataMember, ProtoMember(1)]
        private int stringLength;

        [DataMember, ProtoMember(2)]
        private FillType fillType;
        public ASCIIConverter(int stringLength, FillType fillType)
        {
            this.stringLength = stringLength;
            this.fillType = fillType;
        }

        protected ASCIIConverter()
        {
            
        }

        public int ByteCount => stringLength;
        
        public enum FillType
        {
            FillZero,
            FillSpace
        }

        public bool ConvertValue(byte[] value, out string result)
        {
            try
            {
                // Padding bytes are not stripped, so "AB" in a 4-byte space-filled field reads
                // back as "AB" followed by two spaces.
                result = Encoding.GetEncoding("iso-8859-1").GetString(value, 0, value.Length);
                return true;
            }
            catch
            {
                result = null;
                return false;
            }
        }

        public bool ConvertValue(string value, out byte[] result)
        {
            var asciiBytes = Encoding.GetEncoding("iso-8859-1").GetBytes(value);
             
            // An over-long string gives false and an empty array rather than being cut short. A
            // string that is exactly stringLength bytes passes with no fill.
            if (asciiBytes.Length > stringLength)
            {
                result = new byte[0];
                return false;
            }

            result = new byte[stringLength];

             
            //Convert
            for (int i = 0; i < asciiBytes.Length; i++)
            {
                result[i] = asciiBytes[i];
            }
        

            //Fill
            for (int i = asciiBytes.Length; i < stringLength; i++)
            {
                // Byte 32 is the ASCII space. For example, "AB" with length 4 and FillSpace gives
                // 65 66 32 32, and with FillZero gives 65 66 0 0.
                result[i] = fillType == FillType.FillSpace ? (byte) 32 : (byte) 0;
            }
            return true;
        }
    }
}

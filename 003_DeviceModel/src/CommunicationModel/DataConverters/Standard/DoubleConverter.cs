/*
 * Converts an 8-byte IEEE 754 double to and from bytes, with the byte order chosen by the
 * isLittleEndian flag. Both directions catch any exception and report it as false, giving 0 or an
 * empty array as the result.
 */
using DeviceModel.CommunicationModel.Interfaces;
using ProtoBuf;
using System;
using System.Runtime.Serialization;
using System.Text;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    [DataContract, ProtoContract(AsReferenceDefault = true)]
    public class DoubleConverter : IValueConverter<double>
    {
        [DataMember, ProtoMember(1)]
        private bool isLittleEndian;
        public DoubleConverter(bool isLittleEndian)
        {
            this.isLittleEndian = isLittleEndian;
        }

        protected DoubleConverter()
        {
            
        }

        public int ByteCount => 8;

        public bool ConvertValue(byte[] value, out double result)
        {
            try
            {
                // When isLittleEndian is false, the bytes go through ByteArrayHelper.SwapArray
                // first. Otherwise BitConverter reads them in the host's own order. An array
                // shorter than 8 bytes throws inside the try and ends as false with result 0.
                result = BitConverter.ToDouble(isLittleEndian ? value : HelperMethods.ByteArrayHelper.SwapArray(value), 0);
                return true;
            }
            catch
            {
                result = 0;
                return false;
            }
        }

        public bool ConvertValue(double value, out byte[] result)
        {
            try
            {
                result = isLittleEndian
                    ? BitConverter.GetBytes(value)
                    : HelperMethods.ByteArrayHelper.SwapArray(BitConverter.GetBytes(value));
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

/*
 * Stores a double as a 4-byte IEEE 754 single and can flip the sign on both read and write, so a
 * round trip keeps the original sign. Byte order follows isLittleEndian, with SwapArray used for
 * the other order. Exceptions in either direction become false.
 */
using DeviceModel.CommunicationModel.Interfaces;
using ProtoBuf;
using System;
using System.Runtime.Serialization;
using System.Text;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    [DataContract, ProtoContract(AsReferenceDefault = true)]

    public class FloatConverter : IValueConverter<double>
    {
        [DataMember, ProtoMember(1)]
        private bool isLittleEndian;
        [DataMember, ProtoMember(2)]
        private bool negateValue;
        public FloatConverter(bool isLittleEndian, bool negateValue = false)
        {
            this.isLittleEndian = isLittleEndian;
            // Goes through the property, which sets the same field that is serialized as member 2.
            NegateValue = negateValue;
        }

        protected FloatConverter()
        {
            
        }

        public int ByteCount => 4;

        public bool NegateValue { get => negateValue; set => negateValue = value; }

        public bool ConvertValue(byte[] value, out double result)
        {
            try
            {
                result = BitConverter.ToSingle(isLittleEndian ? value : HelperMethods.ByteArrayHelper.SwapArray(value), 0);
                if (NegateValue)
                    result = result * -1;
                return true;
            }
            catch
            {
                result = 0f;
                return false;
            }
        }

        public bool ConvertValue(double value, out byte[] result)
        {
            try
            {
                // The cast rounds to single precision. A magnitude too large for float becomes
                // infinity without throwing, so the method still returns true.
                var faktor = (float) value;
                if (negateValue) faktor *= -1;
                result = isLittleEndian
                    ? BitConverter.GetBytes(faktor)
                    : HelperMethods.ByteArrayHelper.SwapArray(BitConverter.GetBytes(faktor));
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

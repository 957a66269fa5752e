using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DeviceModel.CommunicationModel.Interfaces;
using System.Runtime.Serialization;
using ProtoBuf;
using DeviceModel.HelperMethods;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    /// <summary>
    /// Instances are serialized by reference, so a converter shared by several device entries is
    /// written once and stays shared after deserialization.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class UnsignedIntegerConverter : IValueConverter<UInt32>
    {
        /// <summary>
        /// The byte count and byte order are persisted with the device description, so changing
        /// their member numbers breaks stored descriptions.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        private int byteCount;
        [DataMember]
        [ProtoMember(2)]
        private bool isLittleEndian;

        public UnsignedIntegerConverter(int byteCount, bool isLittleEndian)
        {
            this.byteCount = byteCount;
            this.isLittleEndian = isLittleEndian;
        }

        /// <summary>
        /// Parameterless constructor for the serializers, which fill the fields afterwards.
        /// </summary>
        protected UnsignedIntegerConverter() { }


        /// <summary>
        /// Anzahl der Bytes die der Wert hat
        /// </summary>
        public int ByteCount
        {
            get
            {
                return byteCount;
            }
        }

        /// <summary>
        /// Wandelt die übergebenen Bytes in einen Wert um.
        /// </summary>
        /// <param name="value">Die umzuwandelnden Bytes</param>
        /// <param name="result">Ergebnis der Umwandlung</param>
        /// <returns>True wenn die Umwandlung erfolgreich war, False im Fehlerfall.</returns>
        public bool ConvertValue(byte[] value, out UInt32 result)
        {
            // A UInt32 holds at most four bytes, so longer input is rejected rather than
            // truncated.
            if (value.Length > 4)
            {
                result = 0;
                return false;
            }

            try
            {
                // Big-endian input is reordered first so that the following padding and
                // BitConverter see the bytes in the same order as little-endian input.
                byte[] b = isLittleEndian ? value : ByteArrayHelper.SwapArray(value);

                b = ByteArrayHelper.FillBytes(b, isLittleEndian);


                // Any exception from the helpers or BitConverter is turned into a false result, so
                // callers only check the return value.
                result = (BitConverter.ToUInt32(b, 0));

                return true;
            }
            catch (Exception e)
            {
                result = 0;
                return false;
            }
        }

        /// <summary>
        /// Wandelt einen Wert in ein Array von Bytes um.
        /// </summary>
        /// <param name="value">Der umzuwandelne Wert.</param>
        /// <param name="result">Ergebnis der Umwandlung</param>
        /// <returns>TRUE, wenn die Umwandlung erfolgreich war, sonst FALSE</returns>
        public bool ConvertValue(uint value, out byte[] result)
        {
            UInt32 min;
            UInt32 max;
            var res = new List<byte>();
            var temp = BitConverter.GetBytes(value);

            min = 0;
            // Largest value that fits in byteCount bytes. For example, 2 bytes give 2^16 - 1 =
            // 65535.
            max = (UInt32)(Math.Pow(2, 8 * byteCount)) - 1;

            if (value < min)
            {
                result = new byte[0];
                return false;
            }

            if (value > max)
            {
                result = new byte[0];
                return false;
            }

            // Takes the lowest byteCount bytes of the BitConverter output. For value 0x1234 and 2
            // bytes, little-endian gives 34 12 and big-endian gives 12 34.
            if (isLittleEndian)
            {
                for (int i = 0; i < byteCount; i++)
                {
                    res.Add(temp[i]);
                }
            }
            else
            {
                for (int i = byteCount - 1; i >= 0; i--)
                {
                    res.Add(temp[i]);
                }
            }

            result = res.ToArray();
            return true;

        }
    }
}

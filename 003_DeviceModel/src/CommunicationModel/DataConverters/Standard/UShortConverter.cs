using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ProtoBuf;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.HelperMethods;

namespace DeviceModel.CommunicationModel.DataConverters.Standard
{
    /// <summary>
    /// Serialized by reference like the other converters, so shared instances stay shared.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class UShortConverter : IValueConverter<ushort>
    {
        [DataMember]
        [ProtoMember(1)]
        private int byteCount;
        /// <summary>
        /// Persisted with the description, so a deserialized instance can carry a value that the
        /// public constructor never sets.
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        private bool signed;
        [DataMember]
        [ProtoMember(3)]
        private bool isLittleEndian;


        /// <summary>
        /// Always a two-byte unsigned value, and only the byte order is configurable.
        /// </summary>
        public UShortConverter(bool isLittleEndian)
        {
            byteCount = 2;
            signed = false;
            this.isLittleEndian = isLittleEndian;

        }

        /// <summary>
        /// Parameterless constructor for the serializers.
        /// </summary>
        protected UShortConverter() { }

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
        public bool ConvertValue(byte[] value, out ushort result)
        {
            // More bytes than the value width are rejected. Fewer bytes are passed on to the
            // padding step.
            if (value.Length > byteCount)
            {
                result = 0;
                return false;
            }

            try
            {
                // Big-endian input is reversed so that padding and BitConverter work on a
                // little-endian layout.
                byte[] b = isLittleEndian ? value : ByteArrayHelper.SwapArray(value);

                b = ByteArrayHelper.FillBytes(b, isLittleEndian);

                // Exceptions from padding or conversion become false with result 0.
                result = (BitConverter.ToUInt16(b, 0));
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
        public bool ConvertValue(ushort value, out byte[] result)
        {
            int min;
            int max;
            byte[] temp = BitConverter.GetBytes(value);
            List<byte> res = new List<byte>();

            // Range of the configured width. With 2 bytes, the signed range is -32768 to 32767 and
            // the unsigned range is 0 to 65535.
            if (signed)
            {
                min = (int)(Math.Pow(2, (8 * byteCount - 1))) * -1;
                max = (int)(Math.Pow(2, (8 * byteCount - 1))) - 1;
            }
            else
            {
                min = 0;
                max = (int)(Math.Pow(2, (8 * byteCount))) - 1;
            }

            if (value < min || value > max)
            {
                result = new byte[0];
                return false;
            }

            // Emits the low byteCount bytes. For 0xABCD, little-endian gives CD AB and big-endian
            // gives AB CD.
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

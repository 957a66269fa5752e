using ProtoBuf;
using System;
using System.Runtime.Serialization;
using DeviceModel.CommunicationModel.Interfaces;

namespace DeviceModel.CommunicationModel.DataConverters.GDC
{
    /// <summary>
    /// Converts an Ident Version bytes to String
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class GdcIdentVersionConverter : IValueConverter<string>
    {
        /// <summary>
        /// Expected byte count
        /// </summary>
        public int ByteCount
        {
            // Four bytes: hardware version, revision, build and a language character.
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Converts a string to the specified ident version byte array
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <param name="result">Hardware version, revision build</param>
        /// <returns>Whether the conversion was successful</returns>
        public bool ConvertValue(string value, out byte[] result)
        {
            // Only reading is supported in this direction; it returns an empty array yet still
            // reports success.
            result = new byte[0];
            return true;
        }

        /// <summary>
        /// Converts the byte array to a human readable string
        /// </summary>
        /// <param name="value">Array with hardware version, revision build</param>
        /// <param name="result">String output</param>
        /// <returns>Whether the conversion was successful</returns>
        public bool ConvertValue(byte[] value, out string result)
        {
            bool ret;

            try
            {
                // Too short an array throws IndexOutOfRangeException here, which the
                // ArgumentException handler does not catch.
                uint hardwareVersion = value[0];
                uint revision = value[1];

                uint build = value[2];

                char language = (char)value[3];

                // Bytes {3, 1, 7, 'E'} give "3 1.7 E".
                result = string.Format("{0} {1}.{2} {3}", hardwareVersion, revision, build, language);
                ret = true;
            }
            catch (ArgumentException)
            {
                result = string.Empty;
                ret = false;
            }

            return ret;
        }
    }
}

using ProtoBuf;
using System;
using System.Runtime.Serialization;
using DeviceModel.CommunicationModel.Interfaces;
using SYSALIX.Library.SpecificResults;

namespace DeviceModel.CommunicationModel.DataConverters.GDC
{
    /// <summary>
    /// Converts a GDC Firmware version
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class BleFirmwareVersionConverter : IValueConverter<string>
    {
        /// <summary>
        /// Expected byte count
        /// </summary>
        public int ByteCount
        {
            get
            {
                // The byte count is fixed at 32 regardless of what BleFirmwareVersion actually
                // reads from the array.
                return 32;
            }
        }

        /// <summary>
        /// Converts a string to a firmware byte array
        /// </summary>
        /// <param name="value">String to convert</param>
        /// <param name="result">Format: major minor build</param>
        /// <returns>Whether the conversion was successful</returns>
        public bool ConvertValue(string value, out byte[] result)
        {
            // Only reading is supported in this direction; it returns an empty array yet still
            // reports success.
            result = new byte[0];
            return true;
        }

        /// <summary>
        /// Converts the byte array to firmware string
        /// </summary>
        /// <param name="value">Expected format: major minor build</param>
        /// <param name="result">String output</param>
        /// <returns>Whether the conversion was successful</returns>
        public bool ConvertValue(byte[] value, out string result)
        {
            bool ret;

            // Only ArgumentException is turned into a false result; any other exception from
            // BleFirmwareVersion reaches the caller.
            try
            {
                BleFirmwareVersion version = new BleFirmwareVersion(value);
                result = version.CompleteVersion;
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

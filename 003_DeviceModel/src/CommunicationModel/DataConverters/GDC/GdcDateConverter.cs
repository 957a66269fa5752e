using System;
using System.Linq;
using System.Text;
using ProtoBuf;
using System.Runtime.Serialization;
using DeviceModel.CommunicationModel.Interfaces;

namespace DeviceModel.CommunicationModel.DataConverters.GDC
{
    /// <summary>
    /// Converter for Dates received from the device
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class GdcDateConverter : IValueConverter<DateTime>
    {
        /// <summary>
        /// Required byte length
        /// </summary>
        public int ByteCount => 4;

        /// <summary>
        /// Converts the bytes to date time
        /// </summary>
        /// <param name="value">Bytes in format year month day</param>
        /// <param name="result">Output data</param>
        /// <returns>Whether the conversion was successful</returns>
        public bool ConvertValue(byte[] value, out DateTime result)
        {
            try
            {
                // Layout is year as UInt16 in bytes 0-1 using machine byte order, then month in
                // byte 2 and day in byte 3.
                int day = value[3];

                ushort year = BitConverter.ToUInt16(value, 0);

                int month = value[2];

                // An all-zero date stands for "no date" and maps to DateTime.MinValue instead of
                // failing in the DateTime constructor.
                if (day == 0 && month == 0 && year == 0)
                    result = DateTime.MinValue;
                else
                    result = new DateTime(year, month, day);

                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                result = DateTime.MinValue;
                return false;
            }
        }

        /// <summary>
        /// Converts a datetime object to the specified byte array
        /// </summary>
        /// <param name="value">Datetime object with the expected return value</param>
        /// <param name="result">Bytes in format year month day</param>
        /// <returns>Whether the conversion was successful. Can be false if the supplied argument is not valid or could otherwise not be converted.</returns>
        public bool ConvertValue(DateTime value, out byte[] result)
        {
            try
            {
                // Mirror of the all-zero case when reading, so MinValue round-trips as four zero
                // bytes.
                if (DateTime.MinValue.Equals(value))
                {
                    result = new byte[4];
                    return true;
                }

                int day = value.Day;

                int month = value.Month;

                int year = value.Year;

                // The low two bytes of the year in machine byte order, matching how the read path
                // decodes it with BitConverter.
                byte[] bytes = BitConverter.GetBytes(year);

                result = new byte[4];
                result[0] = bytes[0];
                result[1] = bytes[1];
                result[2] = BitConverter.GetBytes(month)[0];
                result[3] = BitConverter.GetBytes(day)[0];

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

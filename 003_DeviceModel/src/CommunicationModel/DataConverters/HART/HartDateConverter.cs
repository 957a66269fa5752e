using System;
using System.Text;
using DeviceModel.CommunicationModel.Interfaces;
using System.Runtime.Serialization;
using ProtoBuf;

namespace DeviceModel.CommunicationModel.DataConverters.HART
{
    /// <summary>
    /// Three-byte date: day, month, and year counted from 1900.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class HartDateConverter:IValueConverter<DateTime>
    {
        public HartDateConverter()
        {
           
        }

        /// <summary>
        /// Anzahl der Bytes die der Wert hat
        /// </summary>
        public int ByteCount
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Wandelt die übergebenen Bytes in einen Wert um.
        /// </summary>
        /// <param name="value">Die umzuwandelnden Bytes</param>
        /// <param name="result">Ergebnis der Umwandlung</param>
        /// <returns>True wenn die Umwandlung erfolgreich war, False im Fehlerfall.</returns>
        public bool ConvertValue(byte[] value, out DateTime result)
        { 
            
            try
            {
                int day = value[0];
                int month;
                int year;

                // A day byte of 0 means "no date". It maps to DateTime.MinValue and still counts
                // as success.
                if (!(day == 0))
                {
                    month = value[1];
                    // The year byte is an offset from 1900. For example, 124 gives 2024.
                    year = value[2] + 1900;
                }
                else
                {
                    result = DateTime.MinValue;
                    return true;
                }
               

                // Impossible combinations such as month 13 or 31 February throw here and are
                // reported as false.
                result = new DateTime(year, month, day);

                return true;
                
            }
            catch (ArgumentOutOfRangeException e)
            {
                result = DateTime.MinValue;
                return false;
             
            }        
        }

        /// <summary>
        /// Wandelt einen Wert in ein Array von Bytes um.
        /// </summary>
        /// <param name="value">Der umzuwandelne Wert.</param>
        /// <param name="result">Ergebnis der Umwandlung</param>
        /// <returns>TRUE, wenn die Umwandlung erfolgreich war, sonst FALSE</returns>
        public bool ConvertValue(DateTime value, out byte[] result)
        {
            // DateTime.MinValue round-trips to the three zero bytes that mean "no date".
            if (DateTime.MinValue.Equals(value))
            {
                result = new byte[3];
                return true;
            }

            try
            {
                int day = value.Day;
                int month = value.Month;
                // The year is stored as an offset from 1900, so 2024 becomes 124.
                int year = value.Year - 1900;

                result = new byte[3];

                // Only the lowest byte of each part is kept, so only years from 1900 to 2155 map
                // one-to-one onto the year byte.
                result[0] = BitConverter.GetBytes(day)[0];              
                result[1] = BitConverter.GetBytes(month)[0];
                result[2] = BitConverter.GetBytes(year)[0];

                return true;
            }
            catch (Exception e)
            {
                result = new byte[0];
                return false;
            }
            

        }

    }
}

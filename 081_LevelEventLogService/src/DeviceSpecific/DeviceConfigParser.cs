/*
 * Defines fixed line positions, column positions and two text values for reading device
 * configuration data into ConfigRecord objects. Its only method, ParseRecords, builds a new list
 * and returns it without reading from the stream it is given.
 */
namespace Level.EventLog.Service.DeviceSpecific
{
    using System.Collections.Generic;

    internal class DeviceConfigParser
    {
        private const int FirstLineIndex = 1;
        
        private const int HeaderLineIndex = 4;
        
        private const int DataStartLineIndex = 13;
        
        private const int DataEndLineIndex = 16;
        
        private const int NumberColumn = 1;
        
        private const int PrimaryColumn = 2;
        
        private const int SecondaryColumn = 5;
        
        private const int TertiaryColumn = 7;
        
        private const int QuaternaryColumn = 8;
        
        private const int ChannelColumn = 10;
        
        private const int IndexColumn = 12;
        
        private const int ExtraColumn1 = 13;
        
        private const int ExtraColumn2 = 15;
        
        private const int ExtraColumn3 = 16;

        private const string OffValue = "OFF";
        
        private const string OneToOneValue = "One to one";

        /// <summary>
        /// Whatever the stream holds, the result has zero records. The stream is not read, moved or
        /// closed here, so the caller still owns it and must dispose of it.
        /// </summary>
        public static IEnumerable<ConfigRecord> ParseRecords(System.IO.Stream stream)
        {
            // A new list is made on each call, so results from separate calls never share the same
            // collection.
            var records = new List<ConfigRecord>();
            return records;
        }
    }
}

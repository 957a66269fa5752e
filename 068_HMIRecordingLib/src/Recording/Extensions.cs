/*
 * Converts a DateTimeOffset to and from the text form used on timestamp lines: a readable date
 * followed by the raw ticks and the offset ticks, joined by '|'.
 */
using System;
using System.Globalization;

namespace HMI.RecordingLib.Recording
{
    public static class Extensions
    {
        const char TimestampSeparator = '|';
        public const string TimestampIdLinePrefix = "Timestamp:";

        public static string Serialize(this DateTimeOffset timestamp, bool usePrefix = true)
        {
            var prefixPart = usePrefix ? TimestampIdLinePrefix : string.Empty;
            var dateString = timestamp.ToString(CultureInfo.InvariantCulture);
            var ticksPart = timestamp.Ticks;
            var offsetPart = timestamp.Offset.Ticks;

            return $"{prefixPart}{dateString}{TimestampSeparator}{ticksPart}{TimestampSeparator}{offsetPart}";
        }

        /// <summary>
        /// Only the ticks are read back. After the prefix is removed, the text is split on spaces,
        /// and the third token is split on '|'. For example, "01/02/2020 13:45:00
        /// +01:00|&lt;ticks&gt;|&lt;offsetTicks&gt;" gives
        /// "+01:00|&lt;ticks&gt;|&lt;offsetTicks&gt;". Its second and third parts rebuild the exact
        /// value.
        /// </summary>
        public static DateTimeOffset DeserializeDateTimeOffset(this string line)
        {
            line = line.Replace(TimestampIdLinePrefix, string.Empty);
            var blocks = line.Split(' ');
            var tickParts = blocks[2].Split(TimestampSeparator);

            var datePartAsTicks = long.Parse(tickParts[1]);
            var offsetPartAsTicks = long.Parse(tickParts[2]);

            try
            {
                var date = new DateTime(datePartAsTicks);
                var offset = new TimeSpan(offsetPartAsTicks);
                var timestamp = new DateTimeOffset(date, offset);

                return timestamp;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}

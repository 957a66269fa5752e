/*
 * Holds one event log entry and decodes fields packed into its numeric code. The event type,
 * status category and text code id each come from a fixed bit range of Code, read by shifting
 * right and masking.
 */
using System;

namespace Level.EventLog.Service.Operations
{
    /// <summary>
    /// This is the storage class for a log entry
    /// </summary>
    public class LogData
    {
        private const int EventTypeWidth = 2;
        private const int StatusCategoryWidth = 4;
        private const int StatusCategoryIndex = 2;
        private const int EventTypeIndex = 30;
        private const int TextCodeIdWidth = 10;
        /// <summary>
        /// The text code id starts just after the status category: 2 + 4 = 6, so it spans bits 6 to
        /// 15 while the status category spans bits 2 to 5.
        /// </summary>
        private const int TextCodeIdIndex = StatusCategoryWidth + StatusCategoryIndex;

        private int index;
        private long code;
        private DateTime timestamp;
        private long secondsSinceEventStarted;
        private string context;

        public LogData(int index,
            long code,
            DateTime timestamp,
            string context,
            long secondsSinceEventStarted = 0)
        {
            Index = index;
            Code = code;
            Timestamp = timestamp;
            SecondsSinceEventStarted = secondsSinceEventStarted;
            Context = context;
        }

        public int Index { 
            get => index;
            set => index = value; 
        }

        public long Code 
        {
            get => code; 
            set => code = value;
        }
        public DateTime Timestamp {
            get => timestamp;
            set => timestamp = value;
        }

        public long SecondsSinceEventStarted {
            get => secondsSinceEventStarted;
            set => secondsSinceEventStarted = value;
        }

        public string Context {
            get => context;
            set => context = value;
        }

        public EventType GetEventType() => (EventType)GetBits(Code, EventTypeWidth, EventTypeIndex);

        public Int64 GetStatusCategory() => GetBits(Code, StatusCategoryWidth, StatusCategoryIndex);
          
        public Int64 GetTextCodeId() => GetBits(Code, TextCodeIdWidth, TextCodeIdIndex);
          
        /// <summary>
        /// Shifts right by index and keeps the low width bits; the int mask is widened to long for
        /// the AND. Example: Code 0xC0000044 gives event type 3 (shift 30, mask 3), status category
        /// 1 (shift 2, mask 15) and text code id 1 (shift 6, mask 1023).
        /// </summary>
        private Int64 GetBits(Int64 value, Int32 width, Int32 index)
        {
            var extractionMask = (1 << width) - 1;
            return extractionMask & (value >> index);
        }
    }
}

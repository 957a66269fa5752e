using System;
using LogLibrary;
using ChangeLogService.Contract.ServiceModel;

namespace ChangeLogService.Model
{
    /// <summary>
    /// Contains all relevant information of a category change log entry.
    /// </summary>    
    class ChangeLogEntry : IChangeLogEntry
    {

        /// <summary>
        /// Only used to report invalid timestamp parts; the constructor accepts it as passed.
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// Initializes a new instance of the Entry class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        public ChangeLogEntry(ILogger logger)
        {
            _logger = logger;
        }


        private ILogger Logger
        {
            get { return _logger; }
        }

        /// <summary>
        /// Identifies the entry in the timestamp error message, so it should be set before
        /// TimeStamp is read.
        /// </summary>
        private int _Index;
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Year;
        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        private int _Month;
        public int Month
        {
            get { return _Month; }
            set { _Month = value; }
        }

        private int _Day;
        public int Day
        {
            get { return _Day; }
            set { _Day = value; }
        }

        private int _Hour;
        public int Hour
        {
            get { return _Hour; }
            set { _Hour = value; }
        }

        private int _Minute;
        public int Minute
        {
            get { return _Minute; }
            set { _Minute = value; }
        }

        private int _Second;
        public int Second
        {
            get { return _Second; }
            set { _Second = value; }
        }

        private int _HSecond;
        public int HSecond
        {
            get { return _HSecond; }
            set { _HSecond = value; }
        }

        private string _TextObject;
        public string TextObject
        {
            get { return _TextObject; }
            set { _TextObject = value; }
        }

        private int _StoredCRC;
        public int StoredCRC
        {
            get { return _StoredCRC; }
            set { _StoredCRC = value; }
        }

        private int _EntryCRC;
        public int EntryCRC
        {
            get 
            {
                return _EntryCRC;
            }
            set
            {
                // Stored as given; nothing here compares it with StoredCRC.
                _EntryCRC = value;
            }
        }


        /// <summary>
        /// Gets a nullable DateTime struct. If the values of the components of the timestamp are out of range,
        /// an error will be logged and null is returned. 
        /// </summary>
        /// <returns>Nullable DateTime</returns>
        public DateTime? TimeStamp
        {
            get
            {
                // Starts as null so that a failed construction yields null instead of a default
                // date; callers must handle the null case.
                DateTime? ts = null;
                try
                {
                    // The seventh argument is taken as milliseconds (0-999), so HSecond must
                    // already be in that unit; any part out of range, e.g. Month 13 or Day 31 in
                    // April, throws and leaves ts null.
                    ts = new DateTime(Year, Month, Day, Hour, Minute, Second, HSecond);
                }
                catch //ArgumentOutOfRangeException
                {
                    // No exception logging. This is an expected internal exception.
                    this.Logger.Error("Error parsing timestamp in Entry with index " + this.Index + ": " + TextObject);
                }
                // Every read builds a new DateTime, so an invalid entry logs its error again on
                // each access.
                return ts;

            }
        }

    }
}

/*
 * Collects measurement samples newer than a start time into a lock-guarded list and renders them
 * as delimited text, with optional start and end rows. The constructor fixes the start time at
 * creation, builds the display name from it and derives the file path. Add filters samples against
 * that start, and Stop sets the end time from an elapsed span. ExportToCsv reads a snapshot
 * through SyncedHistory, so Add and Clear may run on other threads while the text is built.
 */
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace MeasurementValuesService.Contract.ServiceModel
{
    /// <summary>
    /// Class used to hold a measurements recording and export it as csv
    /// </summary>
    public class Recording
    {
        /// <summary>
        /// Static, so one lock is shared by every Recording instance; adds, clears and snapshots on
        /// different recordings wait on each other.
        /// </summary>
        private static readonly object _lockObject = new object();
        private string _fileFullPath;
        private List<MeasurementData> _history = new List<MeasurementData>();
        /// <summary>
        /// Captured when the object is created; it feeds both the generated Name and the Add
        /// filter.
        /// </summary>
        private DateTimeOffset _startTime = DateTimeOffset.Now;
        /// <summary>
        /// Stays default(DateTimeOffset) until Stop or the setter assigns it, so ElapsedTime is
        /// negative before then.
        /// </summary>
        private DateTimeOffset _endTime;
        private readonly string _extension;
        private string _name = Labels.DisplayName;

        public string FullPath { get => _fileFullPath; set => _fileFullPath = value; }

        /// <summary>
        /// Clear, Add and SyncedHistory take the lock; this getter hands out the list itself
        /// without it.
        /// </summary>
        public List<MeasurementData> History { get => _history; private set => _history = value; }

        public IEnumerable<MeasurementData> SyncedHistory
        {
            get
            {
                lock (_lockObject)
                {
                    // ToArray copies under the lock, so a caller enumerating the result is not
                    // affected by later Add or Clear calls.
                    return History.ToArray();
                }
            }
        }

        public DateTimeOffset StartTime { get => _startTime; set => _startTime = value; }

        public DateTimeOffset EndTime { get => _endTime; set => _endTime = value; }

        public TimeSpan ElapsedTime => EndTime.Subtract(StartTime);

        public string ElapsedTimeString => string.Format(Labels.RecordingElapsedTime, ElapsedTime);

        public string FileExtension => _extension;

        public string Name { get => _name; set => _name = value; }

        /// <summary>
        /// Removes every Labels.Space occurrence from Name, then appends Labels.Dot and the
        /// extension.
        /// </summary>
        public string NamePath => Name.Replace(Labels.Space, Labels.EmptyString) + Labels.Dot + FileExtension; 

        public Recording(string folderPath = null, string extension = "rec")
        {
            // Must be assigned before NamePath is read below, because NamePath uses FileExtension.
            _extension = extension;

            Name = Labels.DisplayName + string.Format(Labels.RecordingStartDateFormat, StartTime);
            
            // Without a folder, the path is NamePath, which has spaces removed; with a folder,
            // spaces stay and only colons are replaced.
            if (folderPath is null)
            {
                FullPath = NamePath;
            }
            else
            {
                // Colons are replaced because they are not valid in Windows file names; the
                // extension is joined with Dot.
                FullPath = Path.Combine(folderPath, Name.Replace(Labels.Colon, Labels.Underscore) + Labels.Dot + extension);
            }
        }

        public void Clear()
        {
            lock (_lockObject)
            {
                History.Clear();
            }
        }

        public void Add(MeasurementData measurement)
        {
            lock (_lockObject)
            {
                // Strictly newer only: with StartTime 10:00:00, a sample stamped 10:00:00 is
                // dropped and one at 10:00:01 is kept. A null measurement throws here.
                if (measurement.TimeStamp > StartTime)
                {
                    History.Add(measurement);
                }
            }
        }

        public void Stop(TimeSpan elapsedTime)
        {
            // The end is derived from StartTime rather than the clock: a start of 10:00 and Stop(5
            // minutes) give 10:05.
            EndTime = StartTime.Add(elapsedTime);
        }

        /// <summary>
        /// Creates a string containing the data from the recording in CSV format.
        /// </summary>
        /// <param name="writeHeader">Include a header with extra information</param>
        /// <param name="writeFooter">Include a footer with extra information</param>
        public string ExportToCsv(bool writeHeader, bool writeFooter, string csvColumnSeparator)
        {
            const string key = "key";
            const string unit = "unit";
            const string displayLimitMin = "displayLimitMin";
            const string displayLimitMax = "displayLimitMax";
            const string tag = "tag";
            const string timeStamp = "timeStamp";
            const string isTotalizer = "isTotalizer";
            const string isVisible = "isVisible";

            StringBuilder sb = new StringBuilder();
            if (writeHeader)
            {
                // The column-name row has nine fields, matching the nine fields written for each
                // data row below.
                sb.AppendLine(Labels.CsvHeader + csvColumnSeparator);
                sb.Append(tag).Append(csvColumnSeparator);
                sb.Append(key).Append(csvColumnSeparator);
                sb.Append(Labels.Key).Append(csvColumnSeparator);
                sb.Append(displayLimitMin).Append(csvColumnSeparator);
                sb.Append(displayLimitMax).Append(csvColumnSeparator);
                sb.Append(unit).Append(csvColumnSeparator);
                sb.Append(isTotalizer).Append(csvColumnSeparator);
                sb.Append(timeStamp).Append(csvColumnSeparator);
                sb.AppendLine(isVisible);
                // Seven separators in total put the start time in the eighth field, under the
                // timeStamp column; the footer follows the same layout.
                sb.Append(Labels.StartTime).Append(csvColumnSeparator);
                sb.Append(csvColumnSeparator);
                sb.Append(csvColumnSeparator);
                sb.Append(csvColumnSeparator);
                sb.Append(csvColumnSeparator);
                sb.Append(csvColumnSeparator);
                sb.Append(csvColumnSeparator);
                sb.AppendLine(StartTime.ToString(CultureInfo.InvariantCulture));
            }

            var history = SyncedHistory;
            if (history != null)
            {
                foreach (var dataCsv in history)
                {
                    // Semicolons in the Id become '|', so the Id cannot split into extra fields
                    // when ';' is the separator.
                    sb.Append(dataCsv.Id.Replace(';', '|')).Append(csvColumnSeparator);
                    sb.Append(dataCsv.Name.Value).Append(csvColumnSeparator);
                    sb.Append(dataCsv.Value.Value.ToString(CultureInfo.InvariantCulture)).Append(csvColumnSeparator);
                    // Prefers the RangeMin argument's value. If RangeMin is null, it uses Value's
                    // range minimum, so a sample with range 0..100 and no RangeMin exports 0.
                    sb.Append(dataCsv.RangeMin?.Value.ToString(CultureInfo.InvariantCulture) ?? dataCsv.Min.Value.ToString(CultureInfo.InvariantCulture)).Append(csvColumnSeparator);
                    sb.Append(dataCsv.RangeMax?.Value.ToString(CultureInfo.InvariantCulture) ?? dataCsv.Max.Value.ToString(CultureInfo.InvariantCulture)).Append(csvColumnSeparator);
                    sb.Append(dataCsv.Unit).Append(csvColumnSeparator);
                    // Booleans are written by their default ToString, giving "True" or "False".
                    sb.Append(dataCsv.IsTotalizer).Append(csvColumnSeparator);
                    sb.Append(dataCsv.TimeStamp.ToString(CultureInfo.InvariantCulture)).Append(csvColumnSeparator);
                    sb.AppendLine(dataCsv.IsVisible.ToString());
                }
            }
            // Without a footer, the text ends with the newline of the last data row; with one, the
            // footer row gets no trailing newline.
            if (!writeFooter)
            {
                return sb.ToString();
            }
            sb.Append(Labels.EndTime).Append(csvColumnSeparator);
            sb.Append(csvColumnSeparator);
            sb.Append(csvColumnSeparator);
            sb.Append(csvColumnSeparator);
            sb.Append(csvColumnSeparator);
            sb.Append(csvColumnSeparator);
            sb.Append(csvColumnSeparator);
            sb.Append(EndTime.ToString(CultureInfo.InvariantCulture));
            return sb.ToString();
        }
    }
}

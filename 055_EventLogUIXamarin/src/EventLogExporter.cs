/*
 * Exports event entries as an Excel workbook. ExportToXlsx builds a timestamped file name, has
 * WriteEventLogData fill a memory stream with a sheet made of one localized header row and one row
 * per entry, and passes that stream to the platform IFileService for saving. A CSV builder with
 * different columns sits alongside it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using EventLog.UI.Xamarin.Internationalization;
using EventLog.UI.Xamarin.ViewModels;
using HMI.Core.Services;
using HMI.Runtime.Xamarin.Services;
using Simplexcel;
using Xamarin.Forms;

namespace EventLog.UI.Xamarin
{
    /// <summary>Provides export of the event history to a export file.</summary>
    internal class EventLogExporter
    {
        private readonly EventLogUIXamarinTexts texts;
        /// <summary>The value is formatted and expects the following arguments:
        /// [0] Date and time.</summary>
        /// <example>EventLog/event_log_14_03_2021_11_30_34.xlsx</example>
        private readonly string fileExportFormat = $"EventLog{Path.DirectorySeparatorChar}event_log_{{0}}.xlsx";

        public EventLogExporter(EventLogUIXamarinTexts texts)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
        }

        /// <summary>
        /// Returns whatever string SaveFileAsync produces for the saved file.
        /// </summary>
        public async Task<string> ExportToXlsx(IEnumerable<EntryViewModel> entries)
        {
            string fileName = BuildLogFileName();
            using (var ms = new MemoryStream())
            {
                var streamWithContent = WriteEventLogData(entries, ms);
                // The save is awaited inside the using block so that the stream is not disposed
                // before SaveFileAsync has finished with it.
                return await DependencyService.Resolve<IFileService>().SaveFileAsync(fileName, streamWithContent);
            }
        }

        /// <summary>
        /// Date parts are not zero-padded; for 14 March 2021 at 11:30:34 the name becomes
        /// EventLog/event_log_14_3_2021_11-30-34.xlsx, with the platform's directory separator.
        /// </summary>
        private string BuildLogFileName()=> string.Format(fileExportFormat, string.Format("{0}_{1}_{2}_{3}-{4}-{5}",
            DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second));

        /// <summary>
        /// Fills the caller's stream and returns that same instance; null entries throw before any
        /// sheet is built.
        /// </summary>
        private MemoryStream WriteEventLogData(IEnumerable<EntryViewModel> entries, MemoryStream ms)
        {
            if (entries == null)
            {
                throw new ArgumentNullException(nameof(entries));
            }

            string statusColumnTitle = texts.StatusColumn.Value;
            string startTimeColumnTitle = texts.StartTimeColumn.Value;
            string endTimeColumnTitle = texts.EndTimeColumn.Value;
            string durationColumnTitle = texts.DurationColumn.Value;
            string textColumnTitle = texts.TextColumn.Value;            

            var workbook= new Workbook();
            var worksheet = new Worksheet(texts.EventLog_UI_Title.Value);
            worksheet.Cells[0, 0] = statusColumnTitle;
            worksheet.Cells[0, 1] = startTimeColumnTitle;
            worksheet.Cells[0, 2] = endTimeColumnTitle;
            worksheet.Cells[0, 3] = durationColumnTitle;
            worksheet.Cells[0, 4] = textColumnTitle;
            // Keeps the header row visible while scrolling.
            worksheet.FreezeTopRow();

            // Row 0 holds the headers, so entry i goes to row i + 1; for example, the third entry
            // (i = 2) lands in row 3.
            int i = 0;
            foreach (var item in entries)
            {
                worksheet.Cells[i + 1, 0] = item.EventType.Name.Value;
                worksheet.Cells[i + 1, 1] = item.StartTimeString;
                // Ongoing entries have no end time or duration yet, so both cells show the
                // localized Ongoing text instead.
                worksheet.Cells[i + 1, 2] = item.IsOngoing ? texts.Ongoing.Value : item.EndTimeString;
                worksheet.Cells[i + 1, 3] = item.IsOngoing ? texts.Ongoing.Value : item.Duration;
                worksheet.Cells[i + 1, 4] = item.EventName;
                i++;
             }

            // Gives all five columns, 0 through 4, the same fixed width of 20.
            for (int column = 0; column <= 4; column++)
                worksheet.ColumnWidths[column] = 20;

            workbook.Add(worksheet);
            workbook.Save(ms);
            return ms;
        }

        /// <summary>
        /// Builds CSV text: a separator hint line, a localized header row, then one line per entry
        /// holding type name, start time, end time or Ongoing, and event details.
        /// </summary>
        private string ExportToCsv(IEnumerable<EntryViewModel> entries, string columnSeparator)
        {
            if (entries == null)
            {
                throw new ArgumentNullException(nameof(entries));
            }

            string statusColumnTitle = texts.StatusColumn.Value;
            string startDateColumnTitle = texts.StartDateColumn.Value;
            string startTimeColumnTitle = texts.StartTimeColumn.Value;
            string endDateColumnTitle = texts.EndDateColumn.Value;
            string endTimeColumnTitle = texts.EndTimeColumn.Value;
            string textColumnTitle = texts.TextColumn.Value;

            StringBuilder sb = new StringBuilder();
            // With ";" as the separator this writes the quoted line "sep=;", which tells the
            // spreadsheet program which separator to use.
            sb.AppendLine("\"sep=" + columnSeparator + "\"");
            sb.Append(statusColumnTitle).Append(columnSeparator);
            sb.Append(startDateColumnTitle).Append(columnSeparator);
            sb.Append(startTimeColumnTitle).Append(columnSeparator);
            sb.Append(endDateColumnTitle).Append(columnSeparator);
            sb.Append(endTimeColumnTitle).Append(columnSeparator);
            sb.AppendLine(textColumnTitle);

            foreach (var item in entries)
            {
                sb.Append(item.EventType.Name).Append(columnSeparator);
                sb.Append(item.StartTimeString).Append(columnSeparator);
                sb.Append(item.IsOngoing ? texts.Ongoing.Value : item.EndTimeString).Append(columnSeparator);
                sb.AppendLine(item.EventDetails);
            }

            return sb.ToString();
        }
    }
}

/*
 * Turns event-log entry view models into a spreadsheet export. ExportToXlsx builds a timestamped
 * relative file name and has WriteEventLogData fill an in-memory workbook with one heading row and
 * one row per entry. It then hands that stream to the platform file service and returns the
 * service's result. ExportToCsv lays out a similar table as separator-delimited text in a string.
 * Column headings and the ongoing marker come from the localized texts supplied at construction.
 */
using EventLog.UI.Mobile.Internationalization;
using EventLog.UI.Mobile.ViewModels;
using Microsoft.Maui.Controls;
using Simplexcel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace EventLog.UI.Mobile
{
    internal class EventLogExporter
    {
        /// <summary>
        /// Relative path under an EventLog folder; the {0} placeholder receives the timestamp built
        /// by BuildLogFileName.
        /// </summary>
        private readonly string fileExportFormat = "EventLog" + Path.DirectorySeparatorChar + "event_log_{0}.xlsx";
        private readonly EventLogUIMobileTexts texts;

        public EventLogExporter(EventLogUIMobileTexts texts)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
        }

        public async Task<string> ExportToXlsx(IEnumerable<EntryViewModel> entries)
        {
            var fileName = BuildLogFileName();

            using var ms = new MemoryStream();
            var filledStream = WriteEventLogData(entries, ms);
            // The memory stream is disposed only after this await completes, so the file service
            // is done with it before the using scope ends.
            return await DependencyService.Resolve<HMI.Runtime.Mobile.Services.IFileService>().SaveFileAsync(fileName, filledStream, 0);
        }

        private string BuildLogFileName()
        {
            // Fields are unpadded and ordered day, month, year, then hour-minute-second, so a time
            // of 9:05:03 contributes 9-5-3.
            var dateAndHour = $"{DateTime.Now.Day}_{DateTime.Now.Month}_{DateTime.Now.Year}_{DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";
            return string.Format(fileExportFormat, dateAndHour);
        }

        private MemoryStream WriteEventLogData(IEnumerable<EntryViewModel> entries, MemoryStream ms)
        {
            if (entries == null)
                throw new ArgumentNullException(nameof(entries));

            var status = texts.StatusColumn.Value;
            var startTime = texts.StartTimeColumn.Value;
            var endTime = texts.EndTimeColumn.Value;
            var duration = texts.DurationColumn.Value;
            var text = texts.TextColumn.Value;

            var workbook = new Workbook();
            var worksheet = new Worksheet(texts.EventLog_UI_Title.Value);

            // Row 0 holds the localized headings and is frozen so it stays visible while the rows
            // below scroll.
            worksheet.Cells[0, 0] = status;
            worksheet.Cells[0, 1] = startTime;
            worksheet.Cells[0, 2] = endTime;
            worksheet.Cells[0, 3] = duration;
            worksheet.Cells[0, 4] = text;

            worksheet.FreezeTopRow();

            // Entries start at row 1; the counter is offset by one so the first entry lands just
            // below the heading row.
            var rowCounter = 0;
            foreach (var entry in entries)
            {
                worksheet.Cells[rowCounter + 1, 0] = entry.EventType.Name.Value;
                worksheet.Cells[rowCounter + 1, 1] = entry.StartTimeString;
                // An ongoing entry has no end yet, so both the end time and duration columns show
                // the localized ongoing text instead.
                worksheet.Cells[rowCounter + 1, 2] = entry.IsOngoing ? texts.Ongoing.Value : entry.EndTimeString;
                worksheet.Cells[rowCounter + 1, 3] = entry.IsOngoing ? texts.Ongoing.Value : entry.Duration;
                worksheet.Cells[rowCounter + 1, 4] = entry.EventName;
                rowCounter++;
            }

            // Gives each of the five columns, indexes 0 through 4, a width of 20.
            for (var i = 0; i <= 4; i++)
                worksheet.ColumnWidths[i] = 20;

            workbook.Add(worksheet);
            workbook.Save(ms);
            return ms;
        }

        private string ExportToCsv(IEnumerable<EntryViewModel> entries, string columnSeparator)
        {
            if (entries == null)
                throw new ArgumentNullException(nameof(entries));

            var status = texts.StatusColumn.Value;
            var startDate = texts.StartDateColumn.Value;
            var startTime = texts.StartTimeColumn.Value;
            var endDate = texts.EndDateColumn.Value;
            var endTime = texts.EndTimeColumn.Value;
            var text = texts.TextColumn.Value;

            var sb = new StringBuilder();
            // The quoted sep= first line tells spreadsheet apps such as Excel which separator to
            // use when opening the text.
            sb.AppendLine($"\"sep={columnSeparator}\"");

            sb.Append(status).Append(columnSeparator);
            sb.Append(startDate).Append(columnSeparator);
            sb.Append(startTime).Append(columnSeparator);
            sb.Append(endDate).Append(columnSeparator);
            sb.Append(endTime).Append(columnSeparator);
            sb.AppendLine(text);

            foreach (var entry in entries)
            {
                sb.Append(entry.EventType.Name).Append(columnSeparator);
                sb.Append(entry.StartTimeString).Append(columnSeparator);
                sb.Append(entry.IsOngoing ? texts.Ongoing.Value : entry.EndTimeString).Append(columnSeparator);
                sb.AppendLine(entry.EventDetails);
            }

            return sb.ToString();
        }
    }
}

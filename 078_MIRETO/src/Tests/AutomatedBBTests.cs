/*
 * Runs the black-box test suite without user input. It builds the business layer from a runtime
 * context, attaches a logging observer and starts the runner. If the start succeeds, it writes the
 * failed and invalid tests to a CSV file. Progress goes to the console under the BBTests tag, and
 * the fixed BBTestsFailed and BBTestsCompleted lines tell an outside test runner the result and
 * when to close the app. The class also acts as its own UI-thread dispatcher for the business
 * layer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Core;
using HMI.Runtime.DeviceModel;
using HMI.Controls.Xamarin.Services;
using Xamarin.Forms;
using System.IO;
using System.Threading.Tasks;
using HMI.Runtime.Xamarin;
using MIRETO.Views.Converters;

namespace MIRETO.Tests
{
    using Business = BlackBoxTestsPlugin.Business;

    public class AutomatedBBTests : IUIThread
    {
        //---------------------------------------------------------
        internal const string TAG = "BBTests";

        //---------------------------------------------------------
        public async Task RunAllAsync()
        {
            // Passing this gives the business layer the IUIThread implementation below, so its
            // UI-thread calls run inline on whichever thread makes them.
            Business.BusinessFactory bizFactory = new Business.BusinessFactory(this);
            RuntimeManager runtimeManager = DependencyService.Resolve<RuntimeManager>();
            // The runtime manager is resolved through the dependency service, so it must be
            // registered before this method runs.
            Business.IBusiness bsns = bizFactory.CreateBusiness(runtimeManager.CreateContext());
            bsns.Initialize();
            // The observer is attached before Start so that status and count events from the run
            // reach the logger.
            bsns.TestsRunner.AddObserver(new TestsCallback());
            // A false result from Start skips the export and emits the fail tag; the end tag is
            // written in both cases.
            if (await bsns.TestsRunner.Start(bsns.Tests))
            {
                // Export results to a CSV file
                await ExportToCsv(bsns.Tests, bsns.TestsRunner);
            }
            else
            {
                WriteFailTag();
            }
            
            // Close app
            WriteEndTag();
        }

        /// <summary>
        /// Logs test results.
        /// </summary>
        class TestsCallback : ITestsRunnerObserver
        {
            /// <summary>
            /// Logs one line per status change: a Running line as a test starts and a status line
            /// afterwards, e.g. " Login has Failed".
            /// </summary>
            void ITestsRunnerObserver.TestStatusChanged(Business.Interfaces.ITest test)
            {
                if (test.Status == Business.Interfaces.TestStatus.Running)
                {
                    Log($"Running {test.Name} ...");
                }
                else
                {
                    Log($" {test.Name} has {test.Status}");
                }
            }

            void ITestsRunnerObserver.TotalRunChanged(int count) { /* Ignored. */ }

            void ITestsRunnerObserver.TotalCountChanged(int count)
            {
                totalCount = count;
            }

            void ITestsRunnerObserver.TotalFailuresChanged(int count)
            {
                failuresCount = count;
            }

            /// <summary>
            /// Filled by the count events and read only when the runner reports Done; both stay 0
            /// if no such event arrives.
            /// </summary>
            int failuresCount = 0;
            int totalCount = 0;

            void ITestsRunnerObserver.TotalDurationChanged(TimeSpan duration) { /* Ignored. */ }
            
            void ITestsRunnerObserver.RunnerStatusChanged(Business.Interfaces.TestsRunnerStatus status)
            {
                // Only Done produces output, e.g. 2 failures out of 40 logs "Failed 2 of 40" and
                // then the fail tag.
                if (status == Business.Interfaces.TestsRunnerStatus.Done)
                {
                    Log($"Failed {failuresCount} of {totalCount}");

                    if (failuresCount > 0)
                    {
                        WriteFailTag();
                    }
                }
            }
        }

        public T Invoke<T>(Func<T> callback)
        {
            // Runs the callback synchronously on the calling thread and returns its result,
            // instead of dispatching it to a UI thread.
            return callback.Invoke();
        }

        /// <summary>
        /// Writes the ending tag to log so Android test runner can close the app
        /// </summary>
        public static void WriteEndTag()
        {
            Console.WriteLine("BBTestsCompleted");
        }

        /// <summary>
        /// Writes the failed tag to log so Android test runner report test suite failure.
        /// </summary>
        public static void WriteFailTag()
        {
            Console.WriteLine("BBTestsFailed");
        }


        private string FileExtension = ".csv";
        private string ColumnSeparator = ";";

        /// <summary>
        /// Relative path, e.g. BBT_Exports/BBTests_CI.csv where the directory separator is '/'; the
        /// final location is up to the file service.
        /// </summary>
        private string FileExportPath => $"BBT_Exports{Path.DirectorySeparatorChar}BBTests_CI{FileExtension}";

        private async Task ExportToCsv(IEnumerable<Business.Interfaces.ITest> tests, Business.Interfaces.ITestsRunner testsRunner)
        {
            // A null list returns before the file service is touched, so any earlier export file
            // is left in place.
            if(tests == null)
            {
                return;
            }
            string statusTitle = "Status";
            string categoryTitle = "Category";
            string testNameTitle = "Name";
            string errorMessageTitle = "Info";
            string durationTitle = "Duration";

            // Avoid delimiters autodetection. Separator MUST be as the first character in the file.
            string sepHeader = "\"sep="+ ColumnSeparator + "\"";

            // Starts with the sep line, then the header row Status;Category;Name;Info;Duration.
            var sb = new StringBuilder()
                .AppendLine(sepHeader)
                .Append(statusTitle)
                .Append(ColumnSeparator)
                .Append(categoryTitle)
                .Append(ColumnSeparator)
                .Append(testNameTitle)
                .Append(ColumnSeparator)
                .Append(errorMessageTitle)
                .Append(ColumnSeparator)
                .AppendLine(durationTitle);

            TimeSpan totalDuration = new TimeSpan();
            var timeSpanConverter = new TimespanConverter();
            int filteredCount = 0;
            // Only Failed and Invalid tests become rows, so passing tests never appear in the
            // file.
            foreach (var t in tests.Where(t => t.Status == BlackBoxTestsPlugin.Business.Interfaces.TestStatus.Failed
                || t.Status == BlackBoxTestsPlugin.Business.Interfaces.TestStatus.Invalid).ToList())
            {
                // Info is quoted with inner quotes doubled, so say "hi" becomes "say ""hi""" and a
                // semicolon inside the text stays in one field; a null reason leaves the field
                // empty. Duration shows only the hours component, so whole days are not written.
                sb.Append(Enum.GetName(typeof(Business.Interfaces.TestStatus), t.Status))
                        .Append(ColumnSeparator)
                        .Append(t.Category)
                        .Append(ColumnSeparator)
                        .Append(t.Name)
                        .Append(ColumnSeparator)
                        .Append(t.FailureReason == null ? null : "\"" + t.FailureReason.Replace("\"", "\"\"") + "\"")
                        .Append(ColumnSeparator)
                        .AppendLine(t.Duration.ToString(@"hh\:mm\:ss"));
                
                filteredCount++;
                // The total sums only the exported rows, e.g. 00:01:30 and 00:00:45 give 00:02:15
                // before TimespanConverter formats it.
                totalDuration = totalDuration.Add(t.Duration);
            }

            // Inserting at the sep text's length puts the total row after the sep text and before
            // that line's own newline. The sep line stays first, and a blank line follows the
            // total row.
            sb.Insert(sepHeader.Length, Environment.NewLine + "Total duration" + ColumnSeparator + string.Format("{0}",timeSpanConverter.Convert(totalDuration, typeof(string), null,CultureInfo.InvariantCulture)) + Environment.NewLine);
            HMI.Controls.Xamarin.Services.IFileService fileService = DependencyService.Resolve<HMI.Controls.Xamarin.Services.IFileService>();
            // The previous export is removed first, so each run writes a fresh file.
            fileService.RemoveFile(FileExportPath);
            await fileService.SaveFile(FileExportPath, sb.ToString(), Encoding.UTF8, false);
        }

        /// <summary>
        /// Writes to the log on the AutomatedBBTests channel.
        /// </summary>
        /// <param name="str">message to be printed.</param>
        public static void Log(string str)
        {
            Console.WriteLine(TAG + ": " + str);
        }
    }
}

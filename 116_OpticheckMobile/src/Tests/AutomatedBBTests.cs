/*
 * Runs all black-box tests through a business object built by BusinessFactory and reports progress
 * to the console with a "BBTests" prefix so CI can filter the output. RunAllAsync resolves the
 * RuntimeManager, creates a context with no arguments, initializes the business, attaches a
 * TestsCallback observer and starts the runner. When Start returns true, the finished tests are
 * exported to a CSV file; otherwise the failure tag is printed. The completion tag is printed in
 * both cases. The class serves as its own IUIThread by running callbacks inline.
 */
using BlackBoxTestsPlugin.Business;
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Services;
using OpticheckMobile.Views.Converters;
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.Generic;
using System.IO;

namespace OpticheckMobile.Tests
{
    /// <summary>
    /// Defines one BlackBoxTest instance.
    /// </summary>
    public class AutomatedBBTests: IUIThread
    {
        internal const string TAG = "BBTests";
        /// <summary>
        /// The separator is also written into the quoted "sep=" first line of the export, which
        /// tells spreadsheet tools which column separator to use.
        /// </summary>
        string FileExtension = ".csv";
        string ColumnSeparator = ";";
        private string FileExportPath
        {
            // Relative path built with the platform's separator, e.g. BBT_Exports/BBTests_CI.csv
            // on Unix-like systems.
            get { return $"BBT_Exports{Path.DirectorySeparatorChar}BBTests_CI{FileExtension}"; }
        }

        /// <summary>
        /// Write a message to the output with tag for filtering results in CI.
        /// </summary>
        public static void WriteEndTag() => Console.WriteLine($"{AutomatedBBTests.TAG}Completed");

        /// <summary>
        /// CI sees either "BBTestsFailed" or "BBTestsCompleted", because both tags share the TAG
        /// prefix with no space.
        /// </summary>
        public static void WriteFailTag() => Console.WriteLine($"{AutomatedBBTests.TAG}Failed");

        public async Task RunAllAsync()
        {
            BusinessFactory bsnsFactory = new BusinessFactory(this);

            var runtime = DependencyService.Resolve<RuntimeManager>();
            var context = runtime.CreateContext(Array.Empty<HMI.Core.IArgument>());
            IBusiness bsns = bsnsFactory.CreateBusiness(context);

            bsns.Initialize();
            // The observer is attached before Start, so it receives every callback for this run.
            bsns.TestsRunner.AddObserver(new TestsCallback());

            if (await bsns.TestsRunner.Start(bsns.Tests))
            {
                await ExportToCsv(bsns.Tests, bsns.TestsRunner);
            }
            else
            {
                // TestsCallback can also print the failure tag when the runner completes with
                // failures, so this tag may appear more than once.
                WriteFailTag();
            }
            WriteEndTag();
        }

        /// <summary>
        /// Runs the callback synchronously on the calling thread and returns its result, with no
        /// switch to another thread.
        /// </summary>
        public T Invoke<T>(Func<T> callback)
        {
            return callback.Invoke();
        }

        async Task ExportToCsv(IEnumerable<ITest>tests, ITestsRunner testsRunner)
        {
            // A null list writes no file and leaves any earlier export in place.
            if(tests is null)
            {
                return;
            }
            string StatusField = "Status";
            string CategoryField = "Category";
            string NameField = "Name";
            string InfoField = "Info";
            string DurationField = "Duration";

            string sepTag = $"\"sep={ColumnSeparator}\"";
            StringBuilder csvBuilder = new StringBuilder()
                .AppendLine(sepTag)
                .Append(StatusField)
                .Append(ColumnSeparator)
                .Append(CategoryField)
                .Append(ColumnSeparator)
                .Append(NameField)
                .Append(ColumnSeparator)
                .Append(InfoField)
                .Append(ColumnSeparator)
                .AppendLine(DurationField)
                ;
            TimeSpan totalDuration = new TimeSpan();
            var converter = new TimespanConverter();
            int totalTests = 0;
            // Only Passed and Failed tests are exported and summed; tests with any other status
            // are skipped.
            foreach (ITest t in tests.Where(t=> t.Status == TestStatus.Failed || t.Status == TestStatus.Passed).ToList())
            {
                // A failure reason is wrapped in quotes so separators inside it stay in
                // one column; a null reason leaves the column empty.
                csvBuilder.Append(Enum.GetName(typeof(TestStatus), t.Status)).Append(ColumnSeparator)
                    .Append(t.Category).Append(ColumnSeparator)
                    .Append(t.Name).Append(ColumnSeparator)
                    .Append(t.FailureReason == null ? null : "\"" + t.FailureReason.Replace("\"", "\"\"") + "\"").Append(ColumnSeparator)
                    .AppendLine($"{t.Duration.ToString(@"hh\:mm\:ss")}");
                totalTests += 1;
                totalDuration = totalDuration.Add(t.Duration);

            }
            // The sep line ends at index sepTag.Length, before its own newline, so the total row
            // goes between the sep line and the header, followed by a blank line.
            csvBuilder.Insert(sepTag.Length, System.Environment.NewLine + $"Total duration{ColumnSeparator}{(converter.Convert(totalDuration, typeof(string), null, CultureInfo.InvariantCulture))}" + System.Environment.NewLine);
            IFileService fileSrv = DependencyService.Resolve<IFileService>();
            // The old export is removed first so the saved file holds only this run's results.
            fileSrv.RemoveFile(FileExportPath);
            await fileSrv.SaveFile(FileExportPath, csvBuilder.ToString(), Encoding.UTF8);
        }


        /// <summary>
        /// Keeps the latest failure and total counts pushed by the runner and prints a summary once
        /// the runner reports Completed.
        /// </summary>
        private class TestsCallback : ITestsRunnerObserver
        {
            private int failuresCount;
            private int totalCount;
            public void RunnerStatusChanged(TestsRunnerStatus status)
            {
                if (status == TestsRunnerStatus.Completed)
                {
                    Log($"Failed {failuresCount} of {totalCount}");
                    if (failuresCount > 0)
                    {
                        WriteFailTag();
                    }
                }
            }

            public void TestStatusChanged(ITest test)
            {
                if (test.Status == TestStatus.Running)
                {
                    Log($"Running {test.Name} ...");
                }
                else
                {
                    // Prints a line such as " Login has Passed" when a test stops running.
                    Log($" {test.Name} has {test.Status}");
                }
            }

            public void TotalCountChanged(int count)
            {
                totalCount = count;
            }

            public void TotalDurationChanged(TimeSpan duration)
            {
                //Not supported in CI
            }

            public void TotalFailuresChanged(int count)
            {
                failuresCount = count;
            }

            public void TotalRunChanged(int count)
            {
                //running test count change not supported
            }
        }
        public static void Log(string str)
        {
            // Each line carries the "BBTests: " prefix used for filtering in CI.
            Console.WriteLine($"{AutomatedBBTests.TAG}: {str}");
        }
    }
}

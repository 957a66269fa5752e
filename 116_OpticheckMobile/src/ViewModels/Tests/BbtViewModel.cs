/*
 * Backs the black box test page: it builds the test business layer through a factory, wraps each
 * test in a BbtItemViewModel, runs the checked ones one after another with live counters, and
 * exports the results as a CSV file that is then offered to the system share sheet. The run state
 * (counters, cancel flag, Running) lives in fields shared by the run command and the bound display
 * properties. Those properties are refreshed by explicit property-change notifications rather than
 * by their setters. The view model passes itself to the factory as the IUIThread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using BlackBoxTestsPlugin.Business;
using BlackBoxTestsPlugin.Business.Interfaces;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Services;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.Views.Converters;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;

namespace OpticheckMobile.ViewModels.Tests
{
    class BbtViewModel : BasePageViewModel, IUIThread
    {
        /// <summary>
        /// Counters for the current run; they are reset at the start of each run and read by the
        /// display strings below.
        /// </summary>
        private int runInt = 0;
        private int passedInt = 0;
        private int failedInt = 0;
        /// <summary>
        /// Set by a second RunSelected invocation while a run is active; the loop checks it only
        /// before starting each checked test, so the test in progress finishes first.
        /// </summary>
        private bool cancel = false;
        private const string FileExtension = ".csv";
        private const string ColumnSeparator = ";";
        private bool selectAll = true;

        /// <summary>
        /// The business is created and initialized before TestsList is built from its Tests, and
        /// every test starts checked, matching selectAll's initial true.
        /// </summary>
        public BbtViewModel()
        {
            var businessFactory = new BusinessFactory(this);
            var runtimeManager = DependencyService.Resolve<RuntimeManager>();
            var bsns = businessFactory.CreateBusiness(runtimeManager.CreateContext(Array.Empty<HMI.Core.IArgument>()));
            bsns.Initialize();

            ToolbarConfig.Title = "Black Box Tests";
            ToolbarConfig.ConfigureSlot(
                ToolbarSlot.First,
                new AsyncRelayCommand<object>(async _ => await ExportToCsv()),
                ToolbarItemType.Common,
                ImageSource.FromFile("export_icon.png"),
                iconSize: ToolbarItemIconSize.Standard
            );

            TestsList = bsns.Tests.Select(t => new BbtItemViewModel(t, bsns.TestsRunner) { IsTestChecked = true }).ToList();
        }

        public IEnumerable<BbtItemViewModel> TestsList { get; set; }

        /// <summary>
        /// Count() re-enumerates TestsList on each read. With 3 tests of which 2 have run, 1 passed
        /// and 1 failed, these read "2/3", "1/3" and "1/3". Before any test runs, the passed and
        /// failed strings show "0/0" while RunNumber shows "0/3".
        /// </summary>
        public string RunNumber => $"{runInt}/{TestsList?.Count()}";
        public string PassedNumber => runInt > 0 ? $"{passedInt}/{TestsList?.Count()}" : "0/0";
        public string FailedNumber => runInt > 0 ? $"{failedInt}/{TestsList?.Count()}" : "0/0";
        public bool Running { get; set; }
        public string ButtonText => !Running ? "Run Selected" : "Stop";

        /// <summary>
        /// Setting this overwrites IsTestChecked on every item; the stored flag is not updated when
        /// individual items change.
        /// </summary>
        public bool SelectAll
        {
            get => selectAll;
            set
            {
                selectAll = value;
                foreach (var bbtItem in TestsList)
                {
                    bbtItem.IsTestChecked = value;
                }
            }
        }

        /// <summary>
        /// Each read returns a new Command. The command parameter must be the CollectionView
        /// showing the list, because it is cast in order to scroll each test into view. Invoking
        /// the command while Running only requests cancellation.
        /// </summary>
        public ICommand RunSelected
        {
            get
            {
                return new Command(async (arg) =>
                    {
                        if (Running)
                        {
                            cancel = true;
                        }
                        else
                        {
                            cancel = false;
                            runInt = 0;
                            passedInt = 0;
                            failedInt = 0;
                            // The "test_mode" preference is true only while the loop runs, and it
                            // is reset after a cancelled run as well.
                            Preferences.Set("test_mode", true);
                            Running = true;
                            RaisePropertyChanged(nameof(Running));
                            RaisePropertyChanged(nameof(ButtonText));
                            // Counter notifications are raised for every item, checked or not, so
                            // the UI refreshes after each step.
                            foreach (var bbtItem in TestsList)
                            {
                                if (bbtItem.IsTestChecked)
                                {
                                    if (cancel)
                                    {
                                        break;
                                    }
                                    ((CollectionView)arg).ScrollTo(bbtItem, null, ScrollToPosition.MakeVisible, true);
                                    await bbtItem.RunTest();
                                    runInt += 1;
                                    // Statuses other than Passed and Failed count as run but in
                                    // neither tally.
                                    switch (bbtItem.TestStatus)
                                    {
                                        case TestStatus.Passed:
                                            passedInt += 1;
                                            break;
                                        case TestStatus.Failed:
                                            failedInt += 1;
                                            break;
                                    }
                                }
                                RaisePropertyChanged(nameof(RunNumber));
                                RaisePropertyChanged(nameof(PassedNumber));
                                RaisePropertyChanged(nameof(FailedNumber));
                            }
                            Running = false;
                            RaisePropertyChanged(nameof(Running));
                            RaisePropertyChanged(nameof(ButtonText));
                            Preferences.Set("test_mode", false);
                        }
                    }
                );
            }
        }



        /// <summary>
        /// Doubled braces survive interpolation as {0} and {1}, leaving a composite format string
        /// that ExportToCsv fills with a prefix and a timestamp, giving
        /// BBT_Exports/BBTests_&lt;timestamp&gt;.csv with the platform separator.
        /// </summary>
        private string FileExportPath => $"BBT_Exports{Path.DirectorySeparatorChar}{{0}}_{{1}}{FileExtension}";

        private async Task ExportToCsv()
        {
            // Timestamp parts are not zero-padded, so different moments can give the same text:
            // day 1 of month 12 and day 11 of month 2 both start with "112".
            string fileName = string.Format(FileExportPath, "BBTests", $"{DateTime.Now.Day}{DateTime.Now.Month}{DateTime.Now.Year}T{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}");
            if (TestsList == null) { return; }

            var statusName = "Status";
            var categroy = nameof(BbtItemViewModel.Category);
            var test = nameof(BbtItemViewModel.Name);
            var description = nameof(BbtItemViewModel.Info);
            var duration = nameof(BbtItemViewModel.Duration);

            // The quoted sep= first line tells spreadsheet programs which column separator to use.
            var preamble = $"\"sep={ColumnSeparator}\"";
            StringBuilder bbtCsV = new StringBuilder()
                .AppendLine(preamble)
                .Append($"{statusName}{ColumnSeparator}")
                .Append($"{categroy}{ColumnSeparator}")
                .Append($"{test}{ColumnSeparator}")
                .Append($"{description}{ColumnSeparator}")
                .AppendLine(duration);

            TimeSpan runningTime = new TimeSpan();
            TimespanConverter durationConverter = new TimespanConverter();

            if (TestsList.Count() > 0)
            {
                // Only Passed and Failed tests are written; tests that were not run, or that have
                // other statuses, are left out of both the rows and the total.
                var executedTestsViewModels = TestsList.Where(t => t.TestStatus == TestStatus.Passed || t.TestStatus == TestStatus.Failed).ToList();

                foreach (var bbtItem in executedTestsViewModels)
                {
                    var CurrenttestItem = bbtItem;
                    // Info is wrapped in quotes with inner quotes doubled, so separators or quotes
                    // inside the description stay in one field.
                    bbtCsV.Append($"{CurrenttestItem.TestStatusString}{ColumnSeparator}")
                        .Append($"{CurrenttestItem.Category}{ColumnSeparator}")
                        .Append($"{CurrenttestItem.Name}{ColumnSeparator}")
                        .Append($"\"{CurrenttestItem.Info?.Replace("\"", "\"\"")}\"{ColumnSeparator}")
                        .AppendLine($"{CurrenttestItem.Duration}");

                    runningTime = runningTime.Add(CurrenttestItem.TotalDuration);
                }
            }

            // Inserting at preamble.Length places the text before the newline that followed the
            // preamble, so the file reads: sep line, Total duration line, an empty line, then the
            // header row. The sum is formatted through TimespanConverter with the invariant
            // culture.
            bbtCsV.Insert(preamble.Length,$"{System.Environment.NewLine}Total duration{ColumnSeparator}{durationConverter.Convert(runningTime, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture)}{System.Environment.NewLine}");

            // The file is saved under the relative name, and the share request joins that same
            // name to the platform exports folder, so both must point to the same location for the
            // share to find the file.
            await DependencyService.Resolve<IFileService>().SaveFile(fileName, bbtCsV.ToString(), Encoding.UTF8, false);

            var fileResult = new ShareFileRequest {
                Title = "",
                File = new ShareFile(Path.Combine(DependencyService.Resolve<IPlatformService>().ExportsFolderPath, fileName)),
            };

            await Share.Default.RequestAsync(fileResult);
        }

        /// <summary>
        /// IUIThread implementation that runs the callback directly on the calling thread and
        /// returns its result.
        /// </summary>
        public T Invoke<T>(Func<T> callback)
        {
            return callback();
        }

    }
}

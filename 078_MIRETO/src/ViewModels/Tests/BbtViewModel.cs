/*
 * Page view model for running black-box tests. The constructor builds the business layer on a new
 * runtime context, wraps each test in a pre-checked item view model, and adds a CSV export button
 * to the toolbar. RunSelected runs the checked tests one after another and counts the results
 * shown as "n/total"; invoking it again during a run asks it to stop. ExportToCsv writes the
 * passed and failed results and the total duration to a file under the exports folder, then opens
 * the share dialog. Invoke runs callbacks directly on the calling thread.
 */
using System;
using System.Linq;
using System.Windows.Input;
using BlackBoxTestsPlugin.Business;
using BlackBoxTestsPlugin.Business.Interfaces;
using FFImageLoading.Svg.Forms;
using HMI.Runtime.DeviceModel;
using MIRETO.ViewModels.Base;
using Xamarin.Essentials;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Services;
using MIRETO.Views.Converters;
using System.Text;
using System.Collections.Generic;
using BlackBoxTestsPlugin.Business.Models;
using System.Threading.Tasks;

namespace MIRETO.ViewModels.Tests
{
    class BbtViewModel : BasePageViewModel, IUIThread
    {
        public BbtViewModel()
        {
            var factory = new BusinessFactory(this);
            var runtimeManager = DependencyService.Resolve<RuntimeManager>();

            var business = factory.CreateBusiness(runtimeManager.CreateContext());
            business.Initialize();

            ToolbarConfig.TitleText = "Black Box Tests";

            ToolbarConfig.AddButton(
                new Command(async () => await ExportToCsv()),
                SvgImageSource.FromResource("MIRETO.Resources.Settings.export_icon.svg")
                );

            // Every test starts checked, matching the initial true of selectAll.
            TestsList = business.Tests.Select(t => new BbtItemViewModel(t, business.TestsRunner){ IsTestChecked = true }).ToList();
        }

        public IEnumerable<BbtItemViewModel> TestsList { get; set; }

        /// <summary>
        /// E.g. 3 tests run out of 10 gives "3/10"; before any run it shows "0/10".
        /// </summary>
        public string RunNumber => $"{runInt}/{TestsList?.Count()}";

        public string PassedNumber
        {
            get
            {
                // Passed and failed counts show "0/0" until at least one test has run.
                if (runInt <= 0)
                {
                    return "0/0";
                }
                return $"{passedInt}/{TestsList?.Count()}";
            }
        }

        public string FailedNumber
        {
            get
            {
                if (runInt <= 0)
                {
                    return "0/0";
                }
                return $"{failedInt}/{TestsList?.Count()}";
            }
        }

        public bool Running { get; set; }

        public string ButtonText => Running ? "Stop" : "Run Selected";

        bool selectAll = true;
        public bool SelectAll 
        {
            get => selectAll;
            // Setting this pushes the value to every item, while checking items one by one never
            // updates it.
            set
            {
                selectAll = value;
                foreach (var t in TestsList)
                {
                    t.IsTestChecked = value;
                }
            }
        }

        int runInt;
        int passedInt;
        int failedInt;

        /// <summary>
        /// Set by a second invocation during a run and checked before each test, so the test in
        /// progress finishes first.
        /// </summary>
        bool cancel = false;

        public ICommand RunSelected => new Command(async (arg) =>
        {
            if (Running)
            {
                cancel = true;
                return;
            }
            cancel = false;
            runInt = 0;
            passedInt = 0;
            failedInt = 0;
            // The application property "test_mode" is true for the duration of the run and reset
            // after the loop.
            Application.Current.Properties["test_mode"] = true;
            Running = true;
            RaisePropertyChanged(nameof(Running));
            RaisePropertyChanged(nameof(ButtonText));
            foreach (var t in TestsList)
            {
                if (t.IsTestChecked)
                {
                    if (cancel) break;
                    (arg as CollectionView).ScrollTo(t, null, ScrollToPosition.MakeVisible, true);
                    await t.RunTest();
                    // A test counts as run only after RunTest completes; statuses other than
                    // Passed or Failed add only to the run count.
                    runInt++;
                    switch (t.TestStatus)
                    {
                        case TestStatus.Passed:
                            passedInt++;
                            break;
                        case TestStatus.Failed:
                            failedInt++;
                            break;
                        default:
                            break;
                    }
                }
                // The counters are re-raised after every item, checked or not.
                RaisePropertyChanged(nameof(RunNumber));
                RaisePropertyChanged(nameof(PassedNumber));
                RaisePropertyChanged(nameof(FailedNumber));
            }
            Running = false;
            RaisePropertyChanged(nameof(Running));
            RaisePropertyChanged(nameof(ButtonText));
            Application.Current.Properties["test_mode"] = false;
        });

        string FileExtension = ".csv";

        string ColumnSeparator = ";";

        string FileExportPath
        {
            get
            {
                // The "{0}_{1}" placeholders are filled by ExportToCsv with a prefix and a
                // timestamp, giving a relative path under BBT_Exports.
                return $"BBT_Exports{System.IO.Path.DirectorySeparatorChar}" + "{0}_{1}" + FileExtension;
            }
        }

        async Task ExportToCsv()
        {
            // Timestamp parts are joined without padding, so single-digit values take one
            // character.
            string fileName = string.Format(FileExportPath, "BBTests", string.Format("{0}{1}{2}T{3}{4}{5}",
                DateTime.Now.Day,
                DateTime.Now.Month,
                DateTime.Now.Year,
                DateTime.Now.Hour,
                DateTime.Now.Minute,
                DateTime.Now.Second));

            if (TestsList == null)
            {
                return;
            }

            string headerStatus = "Status";
            string headerCategory = "Category";
            string headerName = "Name";
            string headerInfo = "Info";
            string headerDuration = "Duration";
            // This first line names the column separator for spreadsheet programs that honour a
            // "sep=" line.
            string columnSeparatorLine = "\"sep=" + ColumnSeparator + "\"";
            var csv = new StringBuilder()
                .AppendLine(columnSeparatorLine)
                .Append(headerStatus).Append(ColumnSeparator)
                .Append(headerCategory).Append(ColumnSeparator)
                .Append(headerName).Append(ColumnSeparator)
                .Append(headerInfo).Append(ColumnSeparator)
                .AppendLine(headerDuration);

            TimeSpan totalDuration = new TimeSpan();

            TimespanConverter converter = new TimespanConverter();

            if (TestsList.Count() > 0)
            {
                // Only passed and failed tests are written, and each one's duration is added to
                // the total.
                foreach (var t in TestsList.Where(t => t.TestStatus == TestStatus.Passed || t.TestStatus == TestStatus.Failed).ToList())
                {
                    var item = t;
                    csv.Append(item.TestStatusString).Append(ColumnSeparator)
                    .Append(item.Category).Append(ColumnSeparator)
                    .Append(item.Name).Append(ColumnSeparator)
                    .Append("\"" + item.Info?.Replace("\"", "\"\"") + "\"").Append(ColumnSeparator)
                    .AppendLine(item.Duration);
                    totalDuration = totalDuration.Add(item.TotalDuration);
                }
            }

            // The total is inserted right after the separator line, so it appears above the header
            // even though it is computed after the rows.
            csv.Insert(columnSeparatorLine.Length, Environment.NewLine + "Total duration" + ColumnSeparator +
                $"{converter.Convert(totalDuration, typeof(string), null, System.Globalization.CultureInfo.InvariantCulture)}" + Environment.NewLine);


            var fileService = DependencyService.Resolve<IFileService>();

            await fileService.SaveFile(fileName, csv.ToString(), Encoding.UTF8);

            // The share path joins the platform exports folder with the same relative file name
            // passed to SaveFile.
            var file = new ShareFile(System.IO.Path.Combine(DependencyService.Resolve<HMI.Controls.Xamarin.Services.IPlatformService>().ExportsFolderPath, fileName));

            await Share.RequestAsync(new ShareFileRequest { Title = "", File = file });
        }

        /// <summary>
        /// Runs the callback synchronously on the caller's thread, without any marshalling.
        /// </summary>
        public T Invoke<T>(Func<T> callback)
        {
            return callback.Invoke();
        }
    }
}

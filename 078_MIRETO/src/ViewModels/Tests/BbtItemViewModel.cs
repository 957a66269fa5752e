/*
 * Wraps one black-box test for display in a list. It exposes the test's status, name, duration and
 * failure reason as bindable text and shows the failure reason in a popup. It also runs this
 * single test through the shared runner while setting the application's test_mode property.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Tests
{
    public class BbtItemViewModel : NotificationObject
    {
        ITest test;
        ITestsRunner testsRunner;
        public BbtItemViewModel(ITest test, ITestsRunner testsRunner)
        {
            this.test = test;
            this.testsRunner = testsRunner;
        }

        bool isTestChecked;
        public bool IsTestChecked
        {
            get => isTestChecked;
            set => SetProperty(ref isTestChecked, value);
        }
        public TestStatus TestStatus => test.Status;
        public string TestStatusString => Enum.GetName(typeof(TestStatus), TestStatus);
        public string Category => test.Category;
        public string Name => test.Name;
        /// <summary>
        /// hh is the hours component, so 1 minute 5 seconds gives "00:01:05", and whole days are
        /// not shown.
        /// </summary>
        public string Duration => test.Duration.ToString(@"hh\:mm\:ss");
        public string Info => test.FailureReason;

        /// <summary>
        /// Feeds RunCommand's can-execute check; RunTest clears it while the test runs.
        /// </summary>
        bool canRun = true;
        public TimeSpan TotalDuration;

        /// <summary>
        /// Does nothing when there is no failure reason to show.
        /// </summary>
        public ICommand InfoCommand => new Command(async () => {
            if (string.IsNullOrWhiteSpace(Info))
            {
                return;
            }

            var dialog = new PopupViewModel
            {
                DialogTitle = Name,
                DialogDescription = Info,
                CancelButtonText = "Ok"
            };
            await DependencyService.Resolve<IPopupService>().ShowPopup(dialog);
        });

        public ICommand RunCommand => new Command(async () => { 
            Application.Current.Properties["test_mode"] = true;
            await RunTest(); 
            Application.Current.Properties["test_mode"] = false; 
        }, 
            () => canRun);

        /// <summary>
        /// Marks the test Running on the main thread, then runs it alone through the runner and
        /// copies the runner's TotalDuration. Finally it raises changes on the main thread so the
        /// row shows the runner's result and duration.
        /// </summary>
        public async Task RunTest()
        {
            canRun = false;
            Device.BeginInvokeOnMainThread(() =>
            {
                test.Status = TestStatus.Running;
                RaisePropertyChanged(nameof(TestStatus));
                RaisePropertyChanged(nameof(TestStatusString));
            });
            await Task.Delay(200);
            await testsRunner.Start(new ITest[] { test });
            TotalDuration = testsRunner.TotalDuration;
            await Task.Delay(200);
            Device.BeginInvokeOnMainThread(() =>
            {
                RaisePropertyChanged(nameof(TestStatus));
                RaisePropertyChanged(nameof(TestStatusString));
                RaisePropertyChanged(nameof(Name));
                RaisePropertyChanged(nameof(Duration));
            });
            canRun = true;
        }
    }
}

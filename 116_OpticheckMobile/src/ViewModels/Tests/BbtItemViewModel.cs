/*
 * Wraps one black-box test as a list row, exposing its status, name, duration and failure reason
 * for binding. RunCommand sets the "test_mode" preference to true, runs only this test through the
 * shared runner, then sets the preference back to false. While the run is in progress, canRun
 * blocks the command's can-execute check.
 */
using BlackBoxTestsPlugin.Business.Interfaces;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace OpticheckMobile.ViewModels.Tests;

public class BbtItemViewModel : NotificationObject
{
    private ITest test;
    private ITestsRunner testsRunner;
    private bool isTestChecked;
    /// <summary>
    /// Read by RunCommand's can-execute predicate; RunTest clears it while a run is in progress.
    /// </summary>
    private bool canRun = true;

    /// <summary>
    /// Copied from the runner after each run.
    /// </summary>
    public TimeSpan TotalDuration;

    public BbtItemViewModel(ITest test, ITestsRunner testsRunner)
    {
        this.test = test;
        this.testsRunner = testsRunner;
    }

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
    /// Shows only the hours component, minutes and seconds, so 1 minute 5 seconds gives "00:01:05"
    /// and 25 hours gives "01:00:00".
    /// </summary>
    public string Duration => test.Duration.ToString("hh\\:mm\\:ss");

    public string Info => test.FailureReason;

    /// <summary>
    /// Shows a popup only when the test has a non-blank failure reason.
    /// </summary>
    public ICommand InfoCommand => new Command(async () =>
    {
        if (!string.IsNullOrWhiteSpace(Info))
        {
            await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
            {
                DialogTitle = Name,
                DialogDescription = Info,
                CancelButtonText = "Ok"
            });
        }
    });

    public ICommand RunCommand => new Command(async () =>
    {
        Preferences.Set("test_mode", true);
        await RunTest();
        Preferences.Set("test_mode", false);
    }, () => canRun);

    public async Task RunTest()
    {
        canRun = false;
        // Queued to the UI thread, and the 200 ms wait that follows gives the queued update time
        // to run before the runner starts.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            // Running is shown as the in-progress status until the runner reports a final one.
            test.Status = TestStatus.Running;
            RaisePropertyChanged(nameof(TestStatus));
            RaisePropertyChanged(nameof(TestStatusString));
        });
        await Task.Delay(200);

        // The runner receives a one-item list holding only this test.
        await testsRunner.Start(new List<ITest> { test });
        TotalDuration = testsRunner.TotalDuration;

        await Task.Delay(200);
        // Re-raises the bound properties so the view reads the final status and duration from the
        // wrapped test.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            RaisePropertyChanged(nameof(TestStatus));
            RaisePropertyChanged(nameof(TestStatusString));
            RaisePropertyChanged(nameof(Name));
            RaisePropertyChanged(nameof(Duration));
        });
        canRun = true;
    }
}

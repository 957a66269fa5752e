using HMI.Controls.Mobile.Controls.Indicators.ViewModels;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.BusyIndicators.ViewModels;

/// <summary>
/// The ViewModel of the busy indicator 
/// </summary>
public class BusyPageViewModel : NotificationObject
{
    /// <summary>
    /// Instantiates the view model.
    /// </summary>
    public BusyPageViewModel()
    {
    }

    /// <summary>
    /// Defines whether the app is sleeping.
    /// </summary>
    public bool IsAppSleeping { get; set; }


    /// <summary>
    /// Gets the component controller for lottie animations
    /// </summary>
    public AnimationViewModel AnimationController { get; } = new();

    private string title;
    /// <summary>
    /// Gets or sets the displayed text of the indicator TextBlock's title
    /// </summary>
    public string Title
    {
        get { return title; }
        set { SetProperty(ref title, value); }
    }

    private string subtitle;
    /// <summary>
    /// Gets or sets the displayed text of the indicator TextBlock's subtitle
    /// </summary>
    public string Subtitle
    {
        get { return subtitle; }
        set { SetProperty(ref subtitle, value); }
    }

    private string stopButtonText;
    /// <summary>
    /// Gets or sets the displayed text of the indicator's option button
    /// </summary>
    /// <remarks>
    /// If attribute 'StopCommand' is not set, the button is hidden
    /// </remarks>
    public string StopButtonText
    {
        get { return stopButtonText; }
        set { SetProperty(ref stopButtonText, value); }
    }

    private ICommand stopCommand;
    /// <summary>
    /// Gets or sets the command bound to the stop button
    /// </summary>
    public ICommand StopCommand
    {
        get { return stopCommand; }
        set
        {
            SetProperty(ref stopCommand, value);
            // HasStopButton is derived from StopCommand, so it needs its own change notification
            // whenever the command changes. Assigning null hides the button.
            RaisePropertyChanged(nameof(HasStopButton));
        }
    }

    /// <summary>
    /// Gets whether StopCommand is set
    /// </summary>
    public bool HasStopButton
    {
        get { return StopCommand is not null; }
    }

    private bool hasProgress;
    /// <summary>
    /// Gets or sets a flag indicating if progress should be displayed
    /// </summary>
    public bool HasProgress
    {
        get { return hasProgress; }
        set { SetProperty(ref hasProgress, value); }
    }

    private double progress;
    /// <summary>
    /// Gets or sets the progress (0.0 - 100.0 %)
    /// </summary>
    /// <remarks>
    /// Value is converted to relative progress (0.0 - 1.0) which is used for progress bar and progress text
    /// </remarks> 
    public double Progress
    {
        get { return progress; }
        set
        {
            // The field keeps the relative value, and the getter returns it as well: setting 45
            // stores 0.45 and reads back 0.45, while ProgressText shows "45 %".
            double relativeProgress = value / 100.0;
            SetProperty(ref progress, relativeProgress);
            // ProgressText has no setter and is derived from the same field, so it is notified
            // here.
            RaisePropertyChanged(nameof(ProgressText));
        }
    }

    /// <summary>
    /// Gets the progress text for XAML
    /// </summary>
    public string ProgressText
    {
        // The "0" format rounds to whole percent, so a stored 0.456 shows as "46 %".
        get { return String.Format("{0:0} %", progress * 100.0); }
    }

    public BusyPageAnimationType AnimationType { get; set; }

    /// <summary>
    /// In progress mode nothing is animated and IsAppSleeping is left unchanged. Otherwise the
    /// start animation loops until Hide stops it.
    /// </summary>
    public Task Show()
    {
        if (HasProgress)
        {
            return Task.CompletedTask;
        }

        // Cleared here so that the next Hide takes the stop path.
        IsAppSleeping = false;

        AnimationController.Play("check_animation_start.json", loop: true);

        return Task.CompletedTask;
    }

    public async Task Hide(bool skipEndAnimation = false)
    {
        // Mirrors Show: while progress is displayed no animation was started, so Hide does
        // nothing.
        if (HasProgress)
        {
            return;
        }

        // While the app is sleeping, the animation controller is not touched at all.
        if (!IsAppSleeping)
        {
            if (skipEndAnimation)
            {
                await AnimationController.Stop("");
            }
            else
            {
                await AnimationController.Stop("check_animation_end.json");
            }
        }
    }
}

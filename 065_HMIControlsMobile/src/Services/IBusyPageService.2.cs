using System.Windows.Input;

namespace HMI.Controls.Mobile.Services;

public interface IBusyPageService
{
    bool IsVisible { get; }

    /// <summary>
    /// The setters return the same service so calls can be chained before Show.
    /// </summary>
    IBusyPageService SetTitle(string title);

    IBusyPageService SetSubtitle(string subtitle);

    IBusyPageService SetShowProgress(bool showProgress);

    IBusyPageService SetProgress(double progresValue);

    IBusyPageService SetStopButton(string buttonText, ICommand stopCommand);

    IBusyPageService SetAnimationType(BusyPageAnimationType animationType);

    /// <summary>
    /// Returns the service once the overlay is shown, so it can be updated or hidden afterwards.
    /// </summary>
    Task<IBusyPageService> Show();

    /// <summary>
    /// Passing true hides the overlay without playing its closing animation.
    /// </summary>
    Task Hide(bool skipEndAnimation = false);

    void OnAppSleeping();
}

public enum BusyPageAnimationType
{
    Connection,
    BusyIndicator,
    Snapshot,
    Calibration
}

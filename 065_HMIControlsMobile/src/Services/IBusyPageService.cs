/*
 * Contract for the busy page service. Its setters return the same service so calls can be chained,
 * followed by an async Show and Hide. Hide skips the end animation only when asked, and IsVisible
 * reports the current state.
 */
using HMI.Controls.Mobile.Controls.BusyIndicators.ViewModels;
using System.Threading.Tasks;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Services
{
    public interface IBusyPageService
    {
        void OnAppSleeping();
        IBusyPageService SetTitle(string title);
        IBusyPageService SetSubtitle(string subtitle);
        IBusyPageService SetStopButton(string buttonText, ICommand stopCommand);
        IBusyPageService SetAnimationType(BusyPageAnimationType animation);
        IBusyPageService SetProgress(double progressValue);
        IBusyPageService SetShowProgress(bool showProgress);
        Task<IBusyPageService> Show();
        Task Hide(bool skipEndAnimation = false);
        bool IsVisible { get; }
    }

    /// <summary>
    /// The animation choices that SetAnimationType stores on the page's view model.
    /// </summary>
    public enum BusyPageAnimationType
    {
        Connection,
        BusyIndicator,
        Snapshot,
        Calibration
    }

}

/*
 * Shows a modal busy page or progress page, configured through chained setters that lazily create
 * one shared view model. Show pushes the page on the main thread, and it does nothing while the
 * page is already visible. Hide first waits for any pending show, then runs the view model's hide,
 * pops the modal and drops the view model. Because the view model is dropped, the next
 * configuration starts from fresh settings.
 */
using HMI.Controls.Mobile.Controls.BusyIndicators.ViewModels;
using HMI.Controls.Mobile.Controls.BusyIndicators.Views;
using Microsoft.Maui.ApplicationModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Services;

public class BusyPageService : IBusyPageService
{
    /// <summary>
    /// A null vm means the page is not configured. Every setter except OnAppSleeping creates vm,
    /// and HideModal sets it back to null.
    /// </summary>
    BusyPageViewModel vm;
    Task showTask;

    public bool IsVisible { get; private set; }

    /// <summary>
    /// Only flags a view model that already exists. It has no effect when nothing is configured.
    /// </summary>
    public void OnAppSleeping()
    {
        if (vm != null)
            vm.IsAppSleeping = true;
    }

    public IBusyPageService SetTitle(string title)
    {
        if (vm == null)
            vm = new BusyPageViewModel();

        vm.Title = title;
        return this;
    }

    public IBusyPageService SetSubtitle(string subtitle)
    {
        if (vm == null)
            vm = new BusyPageViewModel();

        vm.Subtitle = subtitle;
        return this;
    }

    public IBusyPageService SetStopButton(string buttonText, ICommand stopCommand)
    {
        if (vm == null)
            vm = new BusyPageViewModel();

        vm.StopButtonText = buttonText;
        vm.StopCommand = stopCommand;
        return this;
    }

    public IBusyPageService SetAnimationType(BusyPageAnimationType animation)
    {
        if (vm == null)
            vm = new BusyPageViewModel();
        vm.AnimationType = animation;
        return this;
    }

    public IBusyPageService SetShowProgress(bool showProgress)
    {
        if (IsVisible)
            throw new InvalidOperationException("This method has no effect on an already displayed page");
        if (vm == null)
            vm = new BusyPageViewModel();
        vm.HasProgress = showProgress;
        return this;
    }

    public IBusyPageService SetProgress(double progressValue)
    {
        // Throws only for a visible page that is not in progress mode. Otherwise it forces
        // HasProgress to true, so calling it before Show selects the progress page.
        if (IsVisible && vm != null && !vm.HasProgress)
            throw new InvalidOperationException("This method has no effect on an already displayed page that is not configured to show progress");

        if (vm == null)
            vm = new BusyPageViewModel();

        vm.HasProgress = true;
        vm.Progress = progressValue;
        return this;
    }

    public async Task<IBusyPageService> Show()
    {
        // At least one setter must run before Show, or no view model exists.
        if (vm == null)
            throw new Exception("Busy page not configured.");

        if (IsVisible)
            return this;

        // Navigation must happen on the main thread, so ShowModal is called directly only when the
        // code is already there.
        if (MainThread.IsMainThread)
        {
            showTask = ShowModal();
        }
        else
        {
            showTask = MainThread.InvokeOnMainThreadAsync(ShowModal);
        }

        await showTask;
        return this;
    }

    async Task ShowModal()
    {
        Microsoft.Maui.Controls.Page page;
        // The page type is fixed from HasProgress when the page is shown. Later changes do not
        // swap the page.
        if (vm.HasProgress)
            page = new ProgressPage(vm);
        else page = new BusyPage(vm);
        // IsVisible is set before the push is awaited, so a second Show during the push returns
        // early.
        IsVisible = true;
        await Application.Current.MainPage.Navigation.PushModalAsync(page);
        await vm.Show();
    }

    public async Task Hide(bool skipEndAnimation)
    {
        // Waiting for the show task means a Hide issued right after Show cannot pop before the
        // page has been pushed and vm.Show has finished.
        if (showTask != null)
            await showTask;
        if (!IsVisible)
            return;

        if (MainThread.IsMainThread)
        {
            await HideModal(skipEndAnimation);
        }
        else
        {
            await MainThread.InvokeOnMainThreadAsync(() => HideModal(skipEndAnimation));
        }
    }

    async Task HideModal(bool skipEndAnimation)
    {
        await vm.Hide(skipEndAnimation);
        // A failed pop is swallowed so that IsVisible and vm are still reset.
        try
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
        catch (Exception)
        {
            // Ignorieren, falls es schon passiert ist.
        }
        IsVisible = false;
        vm = null;
    }
}

/*
 * A modal page that reports its own closing through one task. The view model's Dismissed event,
 * the back-press command and OnBackPressed all complete that same task, and OnPageDismissed awaits
 * it. Closing also unsubscribes from Dismissed, so a later dismissal no longer reaches this page.
 * The constructor hides the navigation bar.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Mobile.Controls.Modal.ViewModels;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Modal.Views;

public abstract class ModalAppPage : ContentPage, IAppPage
{
    private readonly TaskCompletionSource<bool> pageClosingTaskCompletionSource;
    private readonly IModalViewModel viewModel;
    private ICommand backPressCommand;

    protected ModalAppPage(IModalViewModel viewModel)
    {
        this.viewModel = viewModel;
        
        viewModel.Dismissed += ViewModel_Dismissed;
        NavigationPage.SetHasNavigationBar(this, false);

        this.pageClosingTaskCompletionSource = new TaskCompletionSource<bool>();
    }

    void ClosePage()
    {
        viewModel.Dismissed -= ViewModel_Dismissed;

        // TrySetResult lets the page close more than once, for example a back press after a
        // dismissal, without throwing; the task stays completed with true.
        pageClosingTaskCompletionSource?.TrySetResult(true);
    }

    void ViewModel_Dismissed(object sender, EventArgs e) => ClosePage();

    #region IAppPage

    public ICommand BackPressedCommand => backPressCommand ??= new Command(ClosePage);

    public Task<bool> OnBackPressed(bool requestFullRewind)
    {
        this.ClosePage();
        return this.pageClosingTaskCompletionSource.Task;
    }

    public async Task OnPageDismissed()
    {
        await this.pageClosingTaskCompletionSource.Task;
    }

    public virtual Task Initialize() => Task.CompletedTask;
    public virtual Task TearDown() => Task.CompletedTask;

    #endregion
}

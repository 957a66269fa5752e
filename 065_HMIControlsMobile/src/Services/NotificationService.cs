/*
 * Shows snackbar notifications coloured by level, and also holds ModalService. The awaitable
 * notification runs on the main thread and finishes only after the snackbar is shown and a further
 * delay of durationMs. The non-awaited variant only queues the snackbar. ModalService pushes a
 * page, waits until it reports dismissal, pops it, and then returns the view model.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile.Utils;
using Microsoft.Maui.Graphics;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Color=Microsoft.Maui.Graphics.Color;

namespace HMI.Controls.Mobile.Services;

public class NotificationService : INotificationService
{
    /// <summary>
    /// Background and text colours for each level. Info uses black text and the other levels use
    /// white.
    /// </summary>
    private static readonly Dictionary<NotificationLevel, (Color backgroundColor, Color textColor)> colorsByLevel =
        new Dictionary<NotificationLevel, (Color backgroundColor, Color textColor)>
        {
            { NotificationLevel.Info, (backgroundColor: ColorResources.InfoNotificationColor, textColor: Colors.Black) },
            { NotificationLevel.Warning, (backgroundColor: ColorResources.WarningNotificationColor, textColor: Colors.White) },
            { NotificationLevel.Success, (backgroundColor: ColorResources.SuccessNotificationColor, textColor: Colors.White) },
            { NotificationLevel.Error, (backgroundColor: ColorResources.ErrorNotificationColor, textColor: Colors.White) }
        };

    /// <summary>
    /// This method declares no default values of its own. The interface defaults of Info and 1000
    /// ms apply only to calls made through INotificationService.
    /// </summary>
    public Task ShowNotificationAsync(string message, NotificationLevel notificationLevel, int durationMs)
    {
        return MainThreadInvokerHelper.InvokeAsync(async () =>
        {
            await ShowSnackbar(message, notificationLevel, durationMs);
            // The added delay makes the awaited call last at least durationMs after the show task
            // finishes. With the default, that is 1000 ms.
            await Task.Delay(durationMs);
        });
    }

    public void ShowNotification(string message, NotificationLevel notificationLevel, int durationMs)
    {
        MainThreadInvokerHelper.BeginInvokeOnMainThread(async () => await ShowSnackbar(message, notificationLevel, durationMs));
    }

    private static Task ShowSnackbar(string message, NotificationLevel notificationLevel, int durationMs)
    {
        var duration = TimeSpan.FromMilliseconds(durationMs);
        var options = new SnackbarOptions();
        // A level missing from the table keeps the default SnackbarOptions colours.
        if (colorsByLevel.TryGetValue(notificationLevel, out var colors))
        {
            options.BackgroundColor = colors.backgroundColor;
            options.TextColor = colors.textColor;
        }

        var snackbar = CommunityToolkit.Maui.Alerts.Snackbar.Make(
            message: message,
            visualOptions: options,
            duration: duration);

        return snackbar.Show();
    }
}
public class ModalService : IModalService
{
    /// <summary>
    /// Both fields are overwritten on every Show, even when Show then returns early because a page
    /// is already visible.
    /// </summary>
    HMI.Controls.Mobile.Controls.Modal.Views.ModalAppPage page;
    HMI.Controls.Mobile.Controls.Modal.ViewModels.IModalViewModel vm;

    Task<bool> showTask;

    public bool IsVisible { get; private set; }

    public async Task<HMI.Controls.Mobile.Controls.Modal.ViewModels.IModalViewModel> Show(HMI.Controls.Mobile.Controls.Modal.Views.ModalAppPage page, HMI.Controls.Mobile.Controls.Modal.ViewModels.IModalViewModel vm)
    {
        this.page = page;
        this.vm = vm;
        if (vm == null)
            throw new Exception("Busy page not configured.");

        // While a page is visible, the passed view model is returned at once and nothing new is
        // shown.
        if (IsVisible)
            return vm;

        if (MainThread.IsMainThread)
        {
            showTask = ShowModal();
        }
        else
        {
            showTask = MainThread.InvokeOnMainThreadAsync(ShowModal);
        }

        // The show task stays pending until page.OnPageDismissed completes. ShowModal's only
        // return is true, so a completed show gives back vm.
        bool result = await showTask;
        // The pop runs on the main thread after dismissal. A pop that fails, for example because
        // the page is already gone, is swallowed.
        if (MainThread.IsMainThread)
            await HideModal();
        else
            await MainThread.InvokeOnMainThreadAsync(HideModal);
        return result ? vm : null;
    }

    async Task<bool> ShowModal()
    {
        IsVisible = true;
        await Application.Current.MainPage.Navigation.PushModalAsync(page);
        await page.OnPageDismissed();
        return true;
    }

    async Task HideModal()
    {
        try
        {
            await Application.Current.MainPage.Navigation.PopModalAsync();
        }
        catch (Exception)
        {
            // Ignorieren, falls es schon passiert ist.
        }
        IsVisible = false;
    }
}

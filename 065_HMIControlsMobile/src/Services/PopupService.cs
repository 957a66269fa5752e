/*
 * Shows popups from the Community Toolkit. Each typed method wraps its view model in the matching
 * view and routes it through ShowPopup(Popup), which shows the popup over the main page and maps
 * the returned object to a PopupResult. The popup being shown is kept in modalPopup so that
 * TryClosePopup can close it with Discard.
 */
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Controls.Popup.Views.Input;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using Prism.Events;
using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Services;

public class PopupService : IPopupService
{
    /// <summary>
    /// Only the most recent popup is tracked, and the field is cleared once ShowPopup's await
    /// returns.
    /// </summary>
    Popup modalPopup;
    public async Task<PopupResult> ShowPopup(IPopupViewModel basePopupViewModel)
    {
        var popup = new SimplePopup(basePopupViewModel);
        return await ShowPopup(popup);
    }

    public async Task<PopupResult> ShowThreeButtonPopup(IPopupViewModel basePopupViewModel)
    {
        var popup = new ThreeButtonPopup(basePopupViewModel);
        return await ShowPopup(popup);
    }

    public async Task<PopupResult> ShowPopup(Popup popup)
    {
        modalPopup = popup;

        object result = await Application.Current.MainPage.ShowPopupAsync(popup);
        modalPopup = null;
        // Any result that is not a PopupResult, including null, is reported as Discard.
        if (result is PopupResult popupResult)
            return popupResult;

        return PopupResult.Discard;
    }

    public async Task<PopupResult<T>> ShowPickerPopup<T>(T viewModel) where T : IPickerViewModel
    {
        PickerPopup popup = new PickerPopup(viewModel);
        var result = await ShowPopup(popup);
        // Data is the same view model that was passed in, so its selection reflects what the user
        // picked.
        return new PopupResult<T>() { Result = result, Data = viewModel };
    }

    public Task<PopupResult> ShowInputPopup(PasswordInputViewModel viewModel)
    {
        PasswordInputView popup = new PasswordInputView(viewModel);
        return ShowPopup(popup);
    }


    public Task<PopupResult> ShowMultiInputPopup(MultiInputPopupViewModel viewModel)
    {
        MultiValueInputView popup = new MultiValueInputView(viewModel);
        return ShowPopup(popup);
    }

    public Task<PopupResult> ShowThreeButtonMultiInputPopup(MultiInputPopupViewModel viewModel)
    {
        ThreeButtonMultiValueInputView popup = new ThreeButtonMultiValueInputView(viewModel);
        return ShowPopup(popup);
    }

    public Task<PopupResult> ShowStepInputPopup(StepInputPopupViewModel viewModel)
    {
        StepInputView popup = new StepInputView(viewModel);
        return ShowPopup(popup);
    }

    public Task<PopupResult> ShowIpPopup(IPopupViewModel viewModel)
    {
        IpInputView popup = new IpInputView(viewModel);
        return ShowPopup(popup);
    }

    public async Task TryClosePopup()
    {
        // Does nothing when no popup is open. Otherwise it closes the popup with Discard, and the
        // pending ShowPopup returns that value.
        if (modalPopup != null)
            await modalPopup.CloseAsync(PopupResult.Discard);
    }
}

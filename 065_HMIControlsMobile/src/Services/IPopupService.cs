/*
 * Contract for showing each kind of popup and getting back a PopupResult. The picker variant
 * returns its view model alongside the result. TryClosePopup closes any open popup.
 */
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using Microsoft.Maui;
using System.Threading.Tasks;
using Application = Microsoft.Maui.Controls.Application;

namespace HMI.Controls.Mobile.Services;

public interface IPopupService
{
    Task<PopupResult> ShowPopup(IPopupViewModel basePopupViewModel);

    Task<PopupResult> ShowPopup(Popup popup);

    /// <summary>
    /// Returns the view model together with the result, so the caller can read the selection from
    /// it after the popup closes.
    /// </summary>
    Task<PopupResult<T>> ShowPickerPopup<T>(T viewModel) where T : IPickerViewModel;

    Task<PopupResult> ShowInputPopup(PasswordInputViewModel viewModel);

    Task<PopupResult> ShowMultiInputPopup(MultiInputPopupViewModel viewModel);

    Task<PopupResult> ShowThreeButtonMultiInputPopup(MultiInputPopupViewModel viewModel);

    Task<PopupResult> ShowStepInputPopup(StepInputPopupViewModel viewModel);

    Task<PopupResult> ShowIpPopup(IPopupViewModel viewModel);

    Task<PopupResult> ShowThreeButtonPopup(IPopupViewModel basePopupViewModel);

    Task TryClosePopup();
}

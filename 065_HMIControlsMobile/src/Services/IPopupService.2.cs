using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

namespace HMI.Controls.Mobile.Services;

public interface IPopupService
{
    Task<PopupResult> ShowPopup(Popup popup);

    Task<PopupResult> ShowPopup(IPopupViewModel popupPage);

    Task<PopupResult> ShowThreeButtonPopup(IPopupViewModel popupPage);

    /// <summary>
    /// The result carries the picker view model of the same type, so a typed choice can be read
    /// back.
    /// </summary>
    Task<PopupResult<T>> ShowPickerPopup<T>(T viewModel) where T : IPickerViewModel;
    
    Task<PopupResult> ShowInputPopup(PasswordInputViewModel popupViewModel);
    Task<PopupResult> ShowMultiInputPopup(MultiInputPopupViewModel popupViewModel);
    /// <summary>
    /// The three-button forms can also return Discard, not only Yes or No.
    /// </summary>
    Task<PopupResult> ShowThreeButtonMultiInputPopup(MultiInputPopupViewModel popupViewModel);
    
    Task<PopupResult> ShowStepInputPopup(StepInputPopupViewModel popupViewModel);

    Task<PopupResult> ShowIpPopup(IPopupViewModel popupViewModel);

    /// <summary>
    /// Tries to close the popup that is open now.
    /// </summary>
    Task TryClosePopup();
}

/*
 * Shows a popup bound to the given view model, which closes itself with a PopupResult.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Popup.Views;

public partial class ThreeButtonPopup : CommunityToolkit.Maui.Views.Popup
{
    public ThreeButtonPopup(IPopupViewModel baseViewModel)
    {
        InitializeComponent();
        BindingContext = baseViewModel;
    }

    /// <summary>
    /// RelayCommand generates a CloseCommand that bindings can invoke with the PopupResult to
    /// return.
    /// </summary>
    [RelayCommand]
    Task Close(PopupResult res) => CloseAsync(res);
}

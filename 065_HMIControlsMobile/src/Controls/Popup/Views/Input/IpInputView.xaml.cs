/*
 * Popup view that uses the given view model as its binding context and offers a command that
 * closes the popup with a result.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class IpInputView
{
    public IpInputView(IPopupViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    /// <summary>
    /// The toolkit generates an async CloseCommand from this method, which XAML can bind with a
    /// PopupResult parameter.
    /// </summary>
    [RelayCommand]
    Task Close(PopupResult res)
    {
        return CloseAsync(res);
    }
}

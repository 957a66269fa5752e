/*
 * Shows a popup whose content binds to a given view model, and closes it with a result passed
 * through a generated command.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Controls.Xaml;

namespace HMI.Controls.Mobile.Controls.Popup.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SimplePopup : CommunityToolkit.Maui.Views.Popup
{
    public SimplePopup(IPopupViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }

    /// <summary>
    /// False when the binding context is not an IPopupViewModel or its description is null or
    /// empty.
    /// </summary>
    public bool HasDescription => !string.IsNullOrEmpty((BindingContext as IPopupViewModel)?.DialogDescription);

    /// <summary>
    /// Generates CloseCommand, which closes the popup with its parameter as the result.
    /// </summary>
    [RelayCommand]
    private Task Close(PopupResult res) => CloseAsync(res);
}

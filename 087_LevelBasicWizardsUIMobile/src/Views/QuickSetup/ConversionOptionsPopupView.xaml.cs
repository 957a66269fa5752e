/*
 * Popup for conversion options: the view model becomes the binding context, and a generated
 * command closes the popup with the chosen PopupResult.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Services;
using LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup;

namespace LevelBasicWizards.UI.Mobile.Views.QuickSetup;

public partial class ConversionOptionsPopupView : CommunityToolkit.Maui.Views.Popup
{
    public ConversionOptionsPopupView(ConversionOptionsPopupViewModel viewModel)
    {
        // Set before InitializeComponent, so the lists are bound from the start.
        BindingContext = viewModel;
        InitializeComponent();
    }

    /// <summary>
    /// The toolkit generates a CloseCommand from this method.
    /// </summary>
    [RelayCommand]
    private Task Close(PopupResult res) => CloseAsync(res);
}

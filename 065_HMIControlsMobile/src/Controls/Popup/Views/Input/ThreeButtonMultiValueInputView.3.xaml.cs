namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;

public partial class ThreeButtonMultiValueInputView : CommunityToolkit.Maui.Views.Popup
{
    /// <summary>
    /// Generates a CloseCommand that buttons bind to, closing the popup with the chosen result.
    /// </summary>
    [CommunityToolkit.Mvvm.Input.RelayCommand]
    private System.Threading.Tasks.Task Close(PopupResult t) => this.CloseAsync(t);
}

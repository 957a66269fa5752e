/*
 * Popup that binds to a password input view model and closes with a PopupResult through a
 * generated command.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;
using CommunityToolkit.Mvvm.Input;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class PasswordInputView : CommunityToolkit.Maui.Views.Popup
{

   public PasswordInputView(PasswordInputViewModel viewModel)
   {
      InitializeComponent();

      BindingContext = viewModel;
   }

   /// <summary>
   /// The toolkit generates a CloseCommand from this method for XAML bindings to invoke.
   /// </summary>
   [RelayCommand]
   private Task Close(PopupResult res) => base.CloseAsync(res);

}

/*
 * Builds the multi-value input popup around a supplied view model, used as its binding context.
 */
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class MultiValueInputView : Popup
{
	public MultiValueInputView(MultiValueInputPopupViewModel viewModel)
	{
        // Set before the XAML loads, so its bindings already have this view model as their source.
        BindingContext = viewModel;

		InitializeComponent();
	}
}

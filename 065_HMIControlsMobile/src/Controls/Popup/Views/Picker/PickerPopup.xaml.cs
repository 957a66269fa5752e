/*
 * Shows a picker bound to the injected view model; a tapped item goes to the view model's
 * SelectItem, and the popup then closes with Yes only when the view model's CloseOnSelection is
 * true.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Controls.Xaml;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Picker;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PickerPopup : CommunityToolkit.Maui.Views.Popup
{
	#region Commands

	[RelayCommand]
	private Task Close(PopupResult result)
	{
		return CloseAsync(result);
	}

	[RelayCommand]
	private async Task Tap(IPickerViewModelItem item)
	{
		// If the binding context is not a picker view model, a tap does nothing.
		var vm = BindingContext as IPickerViewModel;
		if (vm is null)
			return;

		// Selection happens before closing, so the view model already holds the choice when the
		// popup returns Yes.
		vm.SelectItem(item);
		if (vm.CloseOnSelection is true)
			await CloseAsync(PopupResult.Yes);
	}

	#endregion

	public PickerPopup(IPickerViewModel pickerPopupViewModel)
	{
		InitializeComponent();

		BindingContext = pickerPopupViewModel;
	}
}

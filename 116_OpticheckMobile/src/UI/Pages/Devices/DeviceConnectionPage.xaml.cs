using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Services;
using OpticheckMobile.ViewModels.Devices;

namespace OpticheckMobile.UI.Pages.Devices;

public partial class DeviceConnectionPage : Popup
{
	/// <summary>
	///     Constructor.
	/// </summary>
	/// <param name="viewModel">View model to assign to the popup.</param>
	internal DeviceConnectionPage(DeviceConnectionViewModel viewModel)
	{
		InitializeComponent();
		// XAML bindings other than CloseCommand resolve against this view model.
		BindingContext = viewModel;
	}

	/// <summary>
	///     Invoked to close the popup.
	/// </summary>
	/// <param name="res">The result of this page.</param>
	/// <returns>Task awaiter.</returns>
	[RelayCommand]
	private Task Close(PopupResult res)
	{
		// The XAML binds to the generated CloseCommand through x:Reference "this", so it targets
		// the popup rather than the view model; res becomes the popup's result.
		return CloseAsync(res);
	}
}

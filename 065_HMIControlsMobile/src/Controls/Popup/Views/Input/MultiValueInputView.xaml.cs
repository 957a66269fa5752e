/*
 * Popup that binds its XAML to a multi-value input view model and closes with a result passed to a
 * generated command.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Controls.Xaml;
using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class MultiValueInputView : CommunityToolkit.Maui.Views.Popup
{
	/// <summary>
	/// The generator exposes this as CloseCommand, and its parameter becomes the popup's result.
	/// </summary>
	[RelayCommand]
	private Task Close(PopupResult res)
	{
		return CloseAsync(res);
	}

	public MultiValueInputView(MultiInputPopupViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}

	/// <summary>
	/// No BindingContext is set here, so bindings resolve only once one is assigned.
	/// </summary>
	public MultiValueInputView()
	{
		InitializeComponent();
	}
}

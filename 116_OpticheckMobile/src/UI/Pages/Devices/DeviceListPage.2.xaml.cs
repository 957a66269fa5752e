using OpticheckMobile.Tools;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.UI.Pages.OpticsAndWords;
using OpticheckMobile.UI.Views.OpticsAndWords;
using OpticheckMobile.ViewModels.Devices;
using OpticheckMobile.ViewModels.Shared;

namespace OpticheckMobile.UI.Pages.Devices;

public partial class DeviceListPage : BasePage
{
	/// <summary>
	/// Builds the whole page in code, so every binding resolves against the view model set as
	/// BindingContext.
	/// </summary>
	public DeviceListPage()
    {
		this.InitializeComponent();
    }

	private void InitializeComponent()
	{
		var noDevicesLabel = new Label
		{
			HorizontalTextAlignment = TextAlignment.Center,
			FontAttributes = FontAttributes.Bold
		};
		noDevicesLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(DeviceListPageViewModel.NoDeviceFound));
		noDevicesLabel.SetBinding(Label.TextProperty, nameof(DeviceListPageViewModel.NoDevicesText));

		var noDevicesDescriptionLabel = new Label
		{
			HorizontalTextAlignment = TextAlignment.Center
		};
		noDevicesDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(DeviceListPageViewModel.NoDeviceFound));
		noDevicesDescriptionLabel.SetBinding(Label.TextProperty, nameof(DeviceListPageViewModel.NoDevicesDescriptionText));

		var refreshView = new RefreshView();
		refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(DeviceListPageViewModel.IsScanning));

		var devicesView = new CollectionView
		{
			ItemTemplate = new DataTemplate(CreateDeviceTemplate)
		};
		devicesView.SetBinding(ItemsView.ItemsSourceProperty, nameof(DeviceListPageViewModel.DiscoveredDevices));
		refreshView.Content = devicesView;
		refreshView.SetBinding(RefreshView.CommandProperty, nameof(DeviceListPageViewModel.ScanCommand));

		var demoModeImage = new Image();
		var demoModeTap = new TapGestureRecognizer();
		demoModeTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(DeviceListPageViewModel.ToggleDemoModeCommand));
		demoModeImage.GestureRecognizers.Add(demoModeTap);

		var layout = new Grid
		{
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Auto)
			}
		};
		layout.Add(noDevicesLabel, 0, 0);
		layout.Add(noDevicesDescriptionLabel, 0, 1);
		layout.Add(refreshView, 0, 2);
		layout.Add(demoModeImage, 0, 3);

		this.Content = layout;
	}

	private static object CreateDeviceTemplate()
	{
		var deviceView = new ContentView();
		var connectTap = new TapGestureRecognizer();
		// Each item's BindingContext is its device, so the command is looked up on the nearest
		// ancestor DeviceListPageViewModel.
		connectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
			nameof(DeviceListPageViewModel.ConnectOrDisconnectCommand),
			source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DeviceListPageViewModel))));
		// "." passes the tapped item itself as the command parameter.
		connectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
		deviceView.GestureRecognizers.Add(connectTap);
		return deviceView;
	}
}

using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Devices;
using OpticheckMobile.Views.Converters;
using Buttons = HMI.Controls.Mobile.Controls.Buttons;
using INameScope = Microsoft.Maui.Controls.Internals.INameScope;
using NameScope = Microsoft.Maui.Controls.Internals.NameScope;

namespace OpticheckMobile.UI.Pages.Devices
{
	[Microsoft.Maui.Controls.Xaml.XamlFilePath("Views\\Devices\\DeviceListPage.xaml")]
	public partial class DeviceListPage : BasePage
	{
		private DeviceListPage page;

		[GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
		[MemberNotNull(nameof(page))]
		private void InitializeComponent()
		{
			var nameScope = (NameScope)(NameScope.GetNameScope(this) ?? new NameScope());
			NameScope.SetNameScope(this, nameScope);
			((INameScope)nameScope).RegisterName("page", this);
			if (StyleId == null)
			{
				StyleId = "page";
			}
			page = this;

			object StaticResource(string key) =>
				Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];

			var resources = new ResourceDictionary();
			Resources = resources;
			resources.Add("FontConverter", new BoolToFontConverter());
			resources.Add("SignalStrengthConverter", new SignalStrengthConverter());
			resources.Add("DeviceStatusConverter", new DeviceStatusConverter());
			resources.Add("TappedItemConverter", new HMI.Controls.Mobile.Converters.ItemTappedEventArgsToTappedItemConverter());

			var basicDeviceTemplate = new DataTemplate();
			var basicTemplateLoader = new cl();
			basicTemplateLoader._scope0 = nameScope;
			basicTemplateLoader._scope1 = nameScope;
			basicTemplateLoader._scope2 = nameScope;
			basicTemplateLoader._scope3 = nameScope;
			basicTemplateLoader._scope4 = nameScope;
			basicTemplateLoader._scope5 = nameScope;
			basicTemplateLoader._scope6 = nameScope;
			basicTemplateLoader._scope7 = nameScope;
			basicTemplateLoader._scope8 = nameScope;
			basicTemplateLoader._scope9 = nameScope;
			basicTemplateLoader._scope10 = nameScope;
			basicTemplateLoader._scope11 = nameScope;
			basicTemplateLoader._scope12 = nameScope;
			basicTemplateLoader._scope13 = nameScope;
			basicTemplateLoader._scope14 = nameScope;
			basicTemplateLoader._scope15 = nameScope;
			basicTemplateLoader._scope16 = nameScope;
			basicTemplateLoader._scope17 = nameScope;
			basicTemplateLoader._scope18 = nameScope;
			basicTemplateLoader._scope19 = nameScope;
			basicTemplateLoader._scope20 = nameScope;
			basicTemplateLoader._scope21 = nameScope;
			basicTemplateLoader._scope22 = nameScope;
			basicTemplateLoader._scope23 = nameScope;
			basicTemplateLoader._scope24 = nameScope;
			basicTemplateLoader._scope25 = nameScope;
			basicTemplateLoader._scope26 = nameScope;
			basicTemplateLoader._scope27 = nameScope;
			basicTemplateLoader._scope28 = nameScope;
			basicTemplateLoader._scope29 = nameScope;
			basicTemplateLoader._scope30 = nameScope;
			basicTemplateLoader._scope31 = nameScope;
			basicTemplateLoader._scope32 = nameScope;
			basicTemplateLoader._scope33 = nameScope;
			basicTemplateLoader._scope34 = nameScope;
			basicTemplateLoader._scope35 = nameScope;
			basicTemplateLoader._scope36 = nameScope;
			basicTemplateLoader._scope37 = nameScope;
			basicTemplateLoader._scope38 = nameScope;
			basicTemplateLoader._scope39 = nameScope;
			basicTemplateLoader._scope40 = nameScope;
			basicTemplateLoader._scope41 = nameScope;
			basicTemplateLoader._scope42 = nameScope;
			basicTemplateLoader._scope43 = nameScope;
			basicTemplateLoader._scope44 = nameScope;
			basicTemplateLoader._scope45 = nameScope;
			basicTemplateLoader._scope46 = nameScope;
			basicTemplateLoader._scope47 = nameScope;
			basicTemplateLoader._scope48 = nameScope;
			basicTemplateLoader._scope49 = nameScope;
			basicTemplateLoader._scope50 = nameScope;
			basicTemplateLoader._scope51 = nameScope;
			basicTemplateLoader._scope52 = nameScope;
			basicTemplateLoader._scope53 = nameScope;
			basicTemplateLoader._scope54 = nameScope;
			basicTemplateLoader._scope55 = nameScope;
			basicTemplateLoader._scope56 = nameScope;
			basicTemplateLoader._scope57 = nameScope;
			basicTemplateLoader._scope58 = nameScope;
			basicTemplateLoader._scope59 = nameScope;
			basicTemplateLoader._scope60 = nameScope;
			basicTemplateLoader._scope61 = nameScope;
			basicTemplateLoader._scope62 = nameScope;
			basicTemplateLoader._scope63 = nameScope;
			basicTemplateLoader._scope64 = nameScope;
			basicTemplateLoader._scope65 = nameScope;
			basicTemplateLoader._scope66 = nameScope;
			basicTemplateLoader._scope67 = nameScope;
			basicTemplateLoader._scope68 = nameScope;
			basicTemplateLoader._scope69 = nameScope;
			basicTemplateLoader._scope70 = nameScope;
			basicTemplateLoader._scope71 = nameScope;
			basicTemplateLoader._scope72 = nameScope;
			basicTemplateLoader._scope73 = nameScope;
			basicTemplateLoader._scope74 = nameScope;
			basicTemplateLoader._scope75 = nameScope;
			basicTemplateLoader._scope76 = nameScope;
			basicTemplateLoader._scope77 = nameScope;
			basicTemplateLoader._scope78 = nameScope;
			basicTemplateLoader._scope79 = nameScope;
			basicTemplateLoader._scope80 = nameScope;
			basicTemplateLoader._scope81 = nameScope;
			basicTemplateLoader._scope82 = nameScope;
			basicTemplateLoader._scope83 = nameScope;
			basicTemplateLoader._scope84 = nameScope;
			basicTemplateLoader._scope85 = nameScope;
			basicTemplateLoader._scope86 = nameScope;
			basicTemplateLoader._scope87 = nameScope;
			basicTemplateLoader._scope88 = nameScope;
			basicTemplateLoader._scope89 = nameScope;
			basicTemplateLoader._scope90 = nameScope;
			basicTemplateLoader._scope91 = nameScope;
			basicTemplateLoader._scope92 = nameScope;
			basicTemplateLoader._scope93 = nameScope;
			basicTemplateLoader._scope94 = nameScope;
			basicTemplateLoader._scope95 = nameScope;
			basicTemplateLoader._scope96 = nameScope;
			basicTemplateLoader._scope97 = nameScope;
			basicTemplateLoader._scope98 = nameScope;
			basicTemplateLoader._scope99 = nameScope;
			basicTemplateLoader._scope100 = nameScope;
			basicTemplateLoader._scope101 = nameScope;
			basicTemplateLoader._scope102 = nameScope;
			basicTemplateLoader._scope103 = nameScope;
			basicTemplateLoader._scope104 = nameScope;
			basicTemplateLoader._scope105 = nameScope;
			basicTemplateLoader._scope106 = nameScope;
			basicTemplateLoader._scope107 = nameScope;
			basicTemplateLoader._scope108 = nameScope;
			basicTemplateLoader._scope109 = nameScope;
			basicTemplateLoader._scope110 = nameScope;
			basicTemplateLoader._scope111 = nameScope;
			basicTemplateLoader._scope112 = nameScope;
			basicTemplateLoader._scope113 = nameScope;
			basicTemplateLoader._scope114 = nameScope;
			basicTemplateLoader._scope115 = nameScope;
			basicTemplateLoader._scope116 = nameScope;
			basicTemplateLoader._scope117 = nameScope;
			basicTemplateLoader._scope118 = nameScope;
			basicTemplateLoader._scope119 = nameScope;
			basicTemplateLoader._scope120 = nameScope;
			basicTemplateLoader._scope121 = nameScope;
			basicTemplateLoader._scope122 = nameScope;
			basicTemplateLoader.parentValues = new object[] { basicDeviceTemplate, resources, this };
			basicTemplateLoader.root = this;
			basicDeviceTemplate.LoadTemplate = basicTemplateLoader.LoadDataTemplate;
			resources.Add("basicDeviceTemplate", basicDeviceTemplate);

			var extendedDeviceTemplate = new DataTemplate();
			var extendedTemplateLoader = new cm();
			extendedTemplateLoader._scope0 = nameScope;
			extendedTemplateLoader._scope1 = nameScope;
			extendedTemplateLoader._scope2 = nameScope;
			extendedTemplateLoader._scope3 = nameScope;
			extendedTemplateLoader._scope4 = nameScope;
			extendedTemplateLoader._scope5 = nameScope;
			extendedTemplateLoader._scope6 = nameScope;
			extendedTemplateLoader._scope7 = nameScope;
			extendedTemplateLoader._scope8 = nameScope;
			extendedTemplateLoader._scope9 = nameScope;
			extendedTemplateLoader._scope10 = nameScope;
			extendedTemplateLoader._scope11 = nameScope;
			extendedTemplateLoader._scope12 = nameScope;
			extendedTemplateLoader._scope13 = nameScope;
			extendedTemplateLoader._scope14 = nameScope;
			extendedTemplateLoader._scope15 = nameScope;
			extendedTemplateLoader._scope16 = nameScope;
			extendedTemplateLoader._scope17 = nameScope;
			extendedTemplateLoader._scope18 = nameScope;
			extendedTemplateLoader._scope19 = nameScope;
			extendedTemplateLoader._scope20 = nameScope;
			extendedTemplateLoader._scope21 = nameScope;
			extendedTemplateLoader._scope22 = nameScope;
			extendedTemplateLoader._scope23 = nameScope;
			extendedTemplateLoader._scope24 = nameScope;
			extendedTemplateLoader._scope25 = nameScope;
			extendedTemplateLoader._scope26 = nameScope;
			extendedTemplateLoader._scope27 = nameScope;
			extendedTemplateLoader._scope28 = nameScope;
			extendedTemplateLoader._scope29 = nameScope;
			extendedTemplateLoader._scope30 = nameScope;
			extendedTemplateLoader._scope31 = nameScope;
			extendedTemplateLoader._scope32 = nameScope;
			extendedTemplateLoader._scope33 = nameScope;
			extendedTemplateLoader._scope34 = nameScope;
			extendedTemplateLoader._scope35 = nameScope;
			extendedTemplateLoader._scope36 = nameScope;
			extendedTemplateLoader._scope37 = nameScope;
			extendedTemplateLoader._scope38 = nameScope;
			extendedTemplateLoader._scope39 = nameScope;
			extendedTemplateLoader._scope40 = nameScope;
			extendedTemplateLoader._scope41 = nameScope;
			extendedTemplateLoader._scope42 = nameScope;
			extendedTemplateLoader._scope43 = nameScope;
			extendedTemplateLoader._scope44 = nameScope;
			extendedTemplateLoader._scope45 = nameScope;
			extendedTemplateLoader._scope46 = nameScope;
			extendedTemplateLoader._scope47 = nameScope;
			extendedTemplateLoader._scope48 = nameScope;
			extendedTemplateLoader._scope49 = nameScope;
			extendedTemplateLoader._scope50 = nameScope;
			extendedTemplateLoader._scope51 = nameScope;
			extendedTemplateLoader._scope52 = nameScope;
			extendedTemplateLoader._scope53 = nameScope;
			extendedTemplateLoader._scope54 = nameScope;
			extendedTemplateLoader._scope55 = nameScope;
			extendedTemplateLoader._scope56 = nameScope;
			extendedTemplateLoader._scope57 = nameScope;
			extendedTemplateLoader._scope58 = nameScope;
			extendedTemplateLoader._scope59 = nameScope;
			extendedTemplateLoader._scope60 = nameScope;
			extendedTemplateLoader._scope61 = nameScope;
			extendedTemplateLoader._scope62 = nameScope;
			extendedTemplateLoader._scope63 = nameScope;
			extendedTemplateLoader._scope64 = nameScope;
			extendedTemplateLoader._scope65 = nameScope;
			extendedTemplateLoader._scope66 = nameScope;
			extendedTemplateLoader._scope67 = nameScope;
			extendedTemplateLoader._scope68 = nameScope;
			extendedTemplateLoader._scope69 = nameScope;
			extendedTemplateLoader._scope70 = nameScope;
			extendedTemplateLoader._scope71 = nameScope;
			extendedTemplateLoader._scope72 = nameScope;
			extendedTemplateLoader._scope73 = nameScope;
			extendedTemplateLoader._scope74 = nameScope;
			extendedTemplateLoader._scope75 = nameScope;
			extendedTemplateLoader._scope76 = nameScope;
			extendedTemplateLoader._scope77 = nameScope;
			extendedTemplateLoader._scope78 = nameScope;
			extendedTemplateLoader._scope79 = nameScope;
			extendedTemplateLoader._scope80 = nameScope;
			extendedTemplateLoader._scope81 = nameScope;
			extendedTemplateLoader._scope82 = nameScope;
			extendedTemplateLoader._scope83 = nameScope;
			extendedTemplateLoader._scope84 = nameScope;
			extendedTemplateLoader._scope85 = nameScope;
			extendedTemplateLoader._scope86 = nameScope;
			extendedTemplateLoader._scope87 = nameScope;
			extendedTemplateLoader._scope88 = nameScope;
			extendedTemplateLoader._scope89 = nameScope;
			extendedTemplateLoader._scope90 = nameScope;
			extendedTemplateLoader._scope91 = nameScope;
			extendedTemplateLoader._scope92 = nameScope;
			extendedTemplateLoader._scope93 = nameScope;
			extendedTemplateLoader._scope94 = nameScope;
			extendedTemplateLoader._scope95 = nameScope;
			extendedTemplateLoader._scope96 = nameScope;
			extendedTemplateLoader._scope97 = nameScope;
			extendedTemplateLoader._scope98 = nameScope;
			extendedTemplateLoader._scope99 = nameScope;
			extendedTemplateLoader._scope100 = nameScope;
			extendedTemplateLoader._scope101 = nameScope;
			extendedTemplateLoader._scope102 = nameScope;
			extendedTemplateLoader._scope103 = nameScope;
			extendedTemplateLoader._scope104 = nameScope;
			extendedTemplateLoader._scope105 = nameScope;
			extendedTemplateLoader._scope106 = nameScope;
			extendedTemplateLoader._scope107 = nameScope;
			extendedTemplateLoader._scope108 = nameScope;
			extendedTemplateLoader._scope109 = nameScope;
			extendedTemplateLoader._scope110 = nameScope;
			extendedTemplateLoader._scope111 = nameScope;
			extendedTemplateLoader._scope112 = nameScope;
			extendedTemplateLoader._scope113 = nameScope;
			extendedTemplateLoader._scope114 = nameScope;
			extendedTemplateLoader._scope115 = nameScope;
			extendedTemplateLoader._scope116 = nameScope;
			extendedTemplateLoader._scope117 = nameScope;
			extendedTemplateLoader._scope118 = nameScope;
			extendedTemplateLoader._scope119 = nameScope;
			extendedTemplateLoader._scope120 = nameScope;
			extendedTemplateLoader._scope121 = nameScope;
			extendedTemplateLoader._scope122 = nameScope;
			extendedTemplateLoader.parentValues = new object[] { extendedDeviceTemplate, resources, this };
			extendedTemplateLoader.root = this;
			extendedDeviceTemplate.LoadTemplate = extendedTemplateLoader.LoadDataTemplate;
			resources.Add("extendedDeviceTemplate", extendedDeviceTemplate);

			AutomationId = "DeviceListView";
			SetDynamicResource(VisualElement.BackgroundColorProperty, "backgroundColor");
			Resources = resources;

			var rootLayout = new AbsoluteLayout
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
			};

			var listLayout = new StackLayout();
			AbsoluteLayout.SetLayoutBounds(listLayout, new Rect(0, 0, 1, 1));
			AbsoluteLayout.SetLayoutFlags(listLayout, AbsoluteLayoutFlags.All);
			listLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
			listLayout.Orientation = StackOrientation.Vertical;
			listLayout.Spacing = 0;
			listLayout.Children.Add(new HMI.Controls.Mobile.Controls.ToolbarSeparatorView());

			var noDevicesLabel = new Label
			{
				Margin = new Thickness(20, 20, 20, 0),
				FontAttributes = FontAttributes.Bold,
			};
			noDevicesLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
			noDevicesLabel.HorizontalOptions = LayoutOptions.Start;
			noDevicesLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(DeviceListPageViewModel.NoDeviceFound));
			noDevicesLabel.SetBinding(Label.TextProperty, nameof(DeviceListPageViewModel.NoDevicesText));
			noDevicesLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
			listLayout.Children.Add(noDevicesLabel);

			var noDevicesDescriptionLabel = new Label
			{
				Margin = new Thickness(20, 0, 20, 20),
			};
			noDevicesDescriptionLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
			noDevicesDescriptionLabel.HorizontalOptions = LayoutOptions.Start;
			noDevicesDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(DeviceListPageViewModel.NoDeviceFound));
			noDevicesDescriptionLabel.SetBinding(Label.TextProperty, nameof(DeviceListPageViewModel.NoDevicesDescriptionText));
			noDevicesDescriptionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
			listLayout.Children.Add(noDevicesDescriptionLabel);

			var deviceList = new ListView
			{
				AutomationId = "DeviceList",
				BackgroundColor = Colors.Transparent,
				HasUnevenRows = true,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				IsPullToRefreshEnabled = true,
			};
			deviceList.SetBinding(ListView.IsRefreshingProperty, nameof(DeviceListPageViewModel.IsScanning));
			deviceList.SetBinding(ListView.ItemsSourceProperty, nameof(DeviceListPageViewModel.DiscoveredDevices));
			deviceList.SetBinding(ListView.RefreshCommandProperty, nameof(DeviceListPageViewModel.ScanCommand));
			deviceList.RefreshControlColor = (Color)StaticResource("loadingIndicatorColor");
			deviceList.SelectionMode = ListViewSelectionMode.None;
			deviceList.SeparatorVisibility = SeparatorVisibility.None;
			deviceList.VerticalOptions = LayoutOptions.FillAndExpand;

			var itemTappedBehavior = new HMI.Controls.Mobile.Behaviors.EventToCommandBehavior();
			itemTappedBehavior.SetBinding(HMI.Controls.Mobile.Behaviors.EventToCommandBehavior.CommandProperty, nameof(DeviceListPageViewModel.ConnectOrDisconnectCommand));
			itemTappedBehavior.Converter = (IValueConverter)StaticResource("TappedItemConverter");
			itemTappedBehavior.SetValue(HMI.Controls.Mobile.Behaviors.EventToCommandBehavior.EventNameProperty, "ItemTapped");
			deviceList.Behaviors.Add(itemTappedBehavior);

			var templateSelector = new DeviceTemplateSelector
			{
				BasicDeviceTemplate = (DataTemplate)StaticResource("basicDeviceTemplate"),
				ExtendedDeviceTemplate = (DataTemplate)StaticResource("extendedDeviceTemplate"),
			};
			deviceList.ItemTemplate = templateSelector;
			listLayout.Children.Add(deviceList);
			rootLayout.Children.Add(listLayout);

			var demoLayout = new StackLayout();
			AbsoluteLayout.SetLayoutBounds(demoLayout, new Rect(1, 1, -1, -1));
			AbsoluteLayout.SetLayoutFlags(demoLayout, AbsoluteLayoutFlags.PositionProportional);
			demoLayout.Orientation = StackOrientation.Horizontal;
			demoLayout.Spacing = 0;

			var demoLabel = new Label
			{
				FontAttributes = FontAttributes.Bold,
				FontSize = (double)StaticResource("mediumTextSize"),
				HorizontalOptions = LayoutOptions.EndAndExpand,
				LineBreakMode = LineBreakMode.TailTruncation,
				Text = "Demo OFF",
			};
			demoLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
			demoLabel.VerticalTextAlignment = TextAlignment.Center;

			var demoLabelTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding(nameof(DeviceListPageViewModel.IsDemoModeEnabled)),
				Value = "True",
			};
			demoLabelTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "Demo ON" });
			demoLabel.Triggers.Add(demoLabelTrigger);
			demoLayout.Children.Add(demoLabel);

			var demoButton = new Buttons.ImageButton
			{
				Margin = new Thickness(10),
				Aspect = Aspect.AspectFit,
			};
			demoButton.SetBinding(Buttons.ImageButton.CommandProperty, nameof(DeviceListPageViewModel.ToggleDemoModeCommand));
			demoButton.HeightRequest = 56;
			demoButton.Opacity = 0.95;
			demoButton.Source = ImageSource.FromFile("fab_demo");
			demoButton.WidthRequest = 56;

			var demoButtonTrigger = new DataTrigger(typeof(Buttons.ImageButton))
			{
				Binding = new Binding(nameof(DeviceListPageViewModel.IsDemoModeEnabled)),
				Value = "True",
			};
			demoButtonTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("fab_stop") });
			demoButton.Triggers.Add(demoButtonTrigger);
			demoLayout.Children.Add(demoButton);
			rootLayout.Children.Add(demoLayout);

			Content = rootLayout;
		}
	}
}

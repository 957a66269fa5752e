/*
 * Builds the scrollable main page in code, binding each control to view-model properties by name.
 */
using DeviceInfo.UI.Xamarin.ViewModels;
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms;

namespace DeviceInfo.UI.Xamarin.Views;

public partial class MainView : MobileView<MobileViewModel>
{
	private StackLayout measurementCollection;

	/// <summary>
	/// Login history and its separators all hide together through one visibility binding.
	/// </summary>
	private void InitializeComponent()
	{
		Image deviceImage = new Image();
		deviceImage.SetBinding(Image.SourceProperty, nameof(MainViewModel.DeviceImage));

		Label deviceNameLabel = new Label();
		deviceNameLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceNameLabel));
		Label deviceName = new Label();
		deviceName.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceName));

		Label accessRoleLabel = new Label();
		accessRoleLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.AccessRoleLabel));
		TapGestureRecognizer accessRoleLabelTap = new TapGestureRecognizer();
		accessRoleLabelTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(MainViewModel.AccessRoleTapped));
		accessRoleLabel.GestureRecognizers.Add(accessRoleLabelTap);

		Label accessRole = new Label();
		TapGestureRecognizer accessRoleTap = new TapGestureRecognizer();
		accessRoleTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(MainViewModel.AccessRoleTapped));
		accessRole.GestureRecognizers.Add(accessRoleTap);
		accessRole.SetBinding(Label.TextProperty, nameof(MainViewModel.AccessRole));

		Label deviceStatusLabel = new Label();
		deviceStatusLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceStatusLabel));
		SvgCachedImage namurIcon = new SvgCachedImage();
		namurIcon.SetBinding(SvgCachedImage.SourceProperty, nameof(MainViewModel.NamurIcon));
		Label deviceStatus = new Label();
		deviceStatus.SetBinding(Label.TextProperty, nameof(MainViewModel.DeviceStatus));

		BoxView loginHistorySeparatorTop = new BoxView();
		loginHistorySeparatorTop.SetBinding(VisualElement.IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));

		Label lastLoginLabel = new Label();
		lastLoginLabel.SetBinding(Label.TextProperty, nameof(MainViewModel.LastLoginLabel));
		lastLoginLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));
		Label lastLogin = new Label();
		lastLogin.SetBinding(Label.TextProperty, nameof(MainViewModel.LastLogin));
		lastLogin.SetBinding(VisualElement.IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));

		StackLayout loginHistory = new StackLayout
		{
			Children = { lastLoginLabel, lastLogin }
		};
		loginHistory.SetBinding(VisualElement.IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));
		TapGestureRecognizer loginHistoryTap = new TapGestureRecognizer();
		loginHistoryTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(MainViewModel.LoginHistoryTapped));
		loginHistory.GestureRecognizers.Add(loginHistoryTap);

		BoxView loginHistorySeparatorBottom = new BoxView();
		loginHistorySeparatorBottom.SetBinding(VisualElement.IsVisibleProperty, nameof(MainViewModel.IsLoginHistorySupported));

		measurementCollection = new StackLayout();
		measurementCollection.SetBinding(BindableLayout.ItemsSourceProperty, nameof(MainViewModel.Measurements));

		Content = new ScrollView
		{
			Content = new StackLayout
			{
				Children =
				{
					deviceImage,
					deviceNameLabel,
					deviceName,
					accessRoleLabel,
					accessRole,
					deviceStatusLabel,
					new StackLayout
					{
						Orientation = StackOrientation.Horizontal,
						Children = { namurIcon, deviceStatus }
					},
					loginHistorySeparatorTop,
					loginHistory,
					loginHistorySeparatorBottom,
					measurementCollection
				}
			}
		};
	}
}

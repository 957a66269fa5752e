/*
 * Builds the device info page in code: a scrolling stack holding a bound image, a detail grid and
 * a measurement list.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Controls;
using HMI.Controls.Xamarin.Converters;
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms;

namespace DeviceInfo.UI.Xamarin.Views {

    public partial class MainView : MobileView<MobileViewModel> {

        /// <summary>
        /// The transparent tap area is added last to row 3 and spans all three columns, so a tap
        /// anywhere in that row fires LoginHistoryTapped; the row hides when
        /// IsLoginHistorySupported is false.
        /// </summary>
        private void InitializeComponent() {
            var booleanToColorConverter = new BooleanToColorConverter();
            booleanToColorConverter.SetValue(BooleanToColorConverter.DefaultColorProperty, "Transparent");
            Resources = new ResourceDictionary {
                { "InverseBooleanConverter", new InverseBooleanConverter() },
                { "BooleanToColorConverter", booleanToColorConverter }
            };

            mainView = this;
            AutomationId = "DeviceInfoView";
            SetDynamicResource(BackgroundColorProperty, "backgroundColor");

            var labelStyle = (Style)Application.Current.Resources["labelStyle"];

            var scrollView = new ScrollView();
            scrollView.SetDynamicResource(BackgroundColorProperty, "listBackgroundColor");

            var contentStack = new StackLayout {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var deviceImage = new Image {
                Aspect = Aspect.AspectFit,
                HeightRequest = 197,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            deviceImage.SetDynamicResource(BackgroundColorProperty, "backgroundColor");
            deviceImage.SetBinding(Image.SourceProperty, "DeviceImage");
            contentStack.Children.Add(deviceImage);
            contentStack.Children.Add(new ListViewSeparator());

            var infoGrid = new Grid { RowSpacing = 0 };
            infoGrid.SetDynamicResource(BackgroundColorProperty, "listBackgroundColor");
            infoGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(52) });
            infoGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(52) });
            infoGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(52) });
            infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            infoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(134) });
            infoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            infoGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(38) });

            // Row 0: device name
            var deviceNameLabel = new Label {
                Margin = new Thickness(16, 5, 5, 5),
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.WordWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(deviceNameLabel, 0);
            Grid.SetColumn(deviceNameLabel, 0);
            deviceNameLabel.SetBinding(Label.TextProperty, "DeviceNameLabel");
            infoGrid.Children.Add(deviceNameLabel);

            var deviceNameValue = new Label {
                Margin = new Thickness(5),
                LineBreakMode = LineBreakMode.CharacterWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(deviceNameValue, 0);
            Grid.SetColumn(deviceNameValue, 1);
            Grid.SetColumnSpan(deviceNameValue, 2);
            deviceNameValue.SetBinding(Label.TextProperty, "DeviceName");
            infoGrid.Children.Add(deviceNameValue);

            var deviceNameSeparator = new ListViewSeparator { VerticalOptions = LayoutOptions.End };
            Grid.SetColumnSpan(deviceNameSeparator, 3);
            infoGrid.Children.Add(deviceNameSeparator);

            // Row 1: access role
            var accessRoleLabel = new Label {
                Margin = new Thickness(16, 5, 5, 5),
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.WordWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(accessRoleLabel, 1);
            Grid.SetColumn(accessRoleLabel, 0);
            accessRoleLabel.SetBinding(Label.TextProperty, "AccessRoleLabel");
            var accessRoleLabelTap = new TapGestureRecognizer();
            accessRoleLabelTap.SetBinding(TapGestureRecognizer.CommandProperty, "AccessRoleTapped");
            accessRoleLabel.GestureRecognizers.Add(accessRoleLabelTap);
            infoGrid.Children.Add(accessRoleLabel);

            var accessRoleStack = new StackLayout {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(accessRoleStack, 1);
            Grid.SetColumn(accessRoleStack, 1);
            var accessRoleStackTap = new TapGestureRecognizer();
            accessRoleStackTap.SetBinding(TapGestureRecognizer.CommandProperty, "AccessRoleTapped");
            accessRoleStack.GestureRecognizers.Add(accessRoleStackTap);

            var accessRoleValue = new Label {
                Margin = new Thickness(5),
                LineBreakMode = LineBreakMode.CharacterWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            accessRoleValue.SetBinding(Label.TextProperty, "AccessRole");
            accessRoleStack.Children.Add(accessRoleValue);

            var expandImage = new SvgCachedImage {
                Margin = new Thickness(0),
                Aspect = Aspect.AspectFit,
                DownsampleToViewSize = false,
                HeightRequest = 24,
                HorizontalOptions = LayoutOptions.Start,
                InputTransparent = true,
                Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://DeviceInfo.UI.Xamarin.Resources.expand_right_button.svg?assembly=DeviceInfo.UI.Xamarin"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 24
            };
            accessRoleStack.Children.Add(expandImage);
            infoGrid.Children.Add(accessRoleStack);

            var accessRoleSeparator = new ListViewSeparator { VerticalOptions = LayoutOptions.End };
            Grid.SetRow(accessRoleSeparator, 1);
            Grid.SetColumnSpan(accessRoleSeparator, 3);
            infoGrid.Children.Add(accessRoleSeparator);

            // Row 2: device status
            var deviceStatusLabel = new Label {
                Margin = new Thickness(16, 5, 5, 5),
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.WordWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(deviceStatusLabel, 2);
            Grid.SetColumn(deviceStatusLabel, 0);
            deviceStatusLabel.SetBinding(Label.TextProperty, "DeviceStatusLabel");
            infoGrid.Children.Add(deviceStatusLabel);

            var deviceStatusStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            Grid.SetRow(deviceStatusStack, 2);
            Grid.SetColumn(deviceStatusStack, 1);

            var namurIcon = new SvgCachedImage {
                HeightRequest = 24,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 24
            };
            namurIcon.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, "NamurIcon");
            deviceStatusStack.Children.Add(namurIcon);

            var deviceStatusValue = new Label {
                Margin = new Thickness(5),
                LineBreakMode = LineBreakMode.CharacterWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            deviceStatusValue.SetBinding(Label.TextProperty, "DeviceStatus");
            deviceStatusStack.Children.Add(deviceStatusValue);
            infoGrid.Children.Add(deviceStatusStack);

            var deviceStatusSeparator = new ListViewSeparator { VerticalOptions = LayoutOptions.End };
            Grid.SetRow(deviceStatusSeparator, 2);
            Grid.SetColumnSpan(deviceStatusSeparator, 3);
            deviceStatusSeparator.SetBinding(IsVisibleProperty, "IsLoginHistorySupported");
            infoGrid.Children.Add(deviceStatusSeparator);

            // Row 3: last login
            var lastLoginLabel = new Label {
                Margin = new Thickness(16, 5, 5, 5),
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.WordWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(lastLoginLabel, 3);
            Grid.SetColumn(lastLoginLabel, 0);
            lastLoginLabel.SetBinding(IsVisibleProperty, "IsLoginHistorySupported");
            lastLoginLabel.SetBinding(Label.TextProperty, "LastLoginLabel");
            infoGrid.Children.Add(lastLoginLabel);

            var lastLoginValue = new Label {
                Margin = new Thickness(5),
                LineBreakMode = LineBreakMode.CharacterWrap,
                Style = labelStyle,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(lastLoginValue, 3);
            Grid.SetColumn(lastLoginValue, 1);
            lastLoginValue.SetBinding(IsVisibleProperty, "IsLoginHistorySupported");
            lastLoginValue.SetBinding(Label.TextProperty, "LastLogin");
            infoGrid.Children.Add(lastLoginValue);

            var loginHistoryImage = new SvgCachedImage {
                Margin = new Thickness(0, 2, 8, 2),
                HeightRequest = 28,
                HorizontalOptions = LayoutOptions.Start,
                Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://DeviceInfo.UI.Xamarin.Resources.login_history.svg?assembly=DeviceInfo.UI.Xamarin"),
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 28
            };
            Grid.SetRow(loginHistoryImage, 3);
            Grid.SetColumn(loginHistoryImage, 2);
            loginHistoryImage.SetBinding(IsVisibleProperty, "IsLoginHistorySupported");
            infoGrid.Children.Add(loginHistoryImage);

            var loginHistoryTapArea = new ContentView {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(loginHistoryTapArea, 3);
            Grid.SetColumn(loginHistoryTapArea, 0);
            Grid.SetColumnSpan(loginHistoryTapArea, 3);
            loginHistoryTapArea.SetBinding(IsVisibleProperty, "IsLoginHistorySupported");
            var loginHistoryTap = new TapGestureRecognizer();
            loginHistoryTap.SetBinding(TapGestureRecognizer.CommandProperty, "LoginHistoryTapped");
            loginHistoryTapArea.GestureRecognizers.Add(loginHistoryTap);
            infoGrid.Children.Add(loginHistoryTapArea);

            contentStack.Children.Add(infoGrid);
            contentStack.Children.Add(new ListViewSeparator());

            // Measurements
            measurementCollection = new StackLayout {
                HeightRequest = 412,
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            measurementCollection.SetDynamicResource(BackgroundColorProperty, "listBackgroundColor");
            measurementCollection.SetBinding(BindableLayout.ItemsSourceProperty, "Measurements");

            var templateLoader = new MeasurementTemplateLoader();
            var measurementTemplate = new DataTemplate(templateLoader.LoadDataTemplate);
            templateLoader.parentValues = new object[] { measurementTemplate, measurementCollection, contentStack, scrollView, this };
            templateLoader.root = this;
            BindableLayout.SetItemTemplate(measurementCollection, measurementTemplate);
            contentStack.Children.Add(measurementCollection);

            scrollView.Content = contentStack;
            Content = scrollView;
        }
    }
}

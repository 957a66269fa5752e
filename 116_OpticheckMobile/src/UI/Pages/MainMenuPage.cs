namespace OpticheckMobile.UI.Pages;

using System.CodeDom.Compiler;
using HMI.Controls.Mobile.Converters;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

[XamlFilePath("Views\\MainMenuPage.xaml")]
public partial class MainMenuPage : Microsoft.Maui.Controls.ContentPage
{
    [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    [System.Diagnostics.CodeAnalysis.MemberNotNull("page")]
    private void InitializeComponent()
    {
        var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) as Microsoft.Maui.Controls.Internals.NameScope ?? new Microsoft.Maui.Controls.Internals.NameScope();
        Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("page", this);
        if (StyleId is null)
        {
            StyleId = "page";
        }
        page = this;

        var resources = new ResourceDictionary();
        Resources = resources;
        resources.Add("TappedItemConverter", new ItemTappedEventArgsToTappedItemConverter());
        var listColorConverter = new BooleanToColorConverter();
        listColorConverter.SetValue(BooleanToColorConverter.DefaultColorProperty, "listBackgroundColor");
        resources.Add("BooleanToColorConverter", listColorConverter);
        var textColorConverter = new BooleanToColorConverter();
        textColorConverter.SetValue(BooleanToColorConverter.DefaultColorProperty, "textColor");
        resources.Add("BooleanToColorConverter1", textColorConverter);

        Style FindStyle(string key) =>
            (Style)(Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key]);

        SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
        SetDynamicResource(BackgroundColorProperty, "pageBackgroundColor");

        var rootLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 0d
        };

        // Header leading back to the device list
        var headerLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Horizontal
        };
        headerLayout.SetDynamicResource(BackgroundColorProperty, "listBackgroundColor");
        var rootPageTap = new TapGestureRecognizer();
        rootPageTap.SetBinding(TapGestureRecognizer.CommandProperty, "NavigateToRootPageCommand");
        headerLayout.GestureRecognizers.Add(rootPageTap);

        var backImage = new Image
        {
            Margin = new Thickness(12d),
            HeightRequest = 24d,
            Source = ImageSource.FromFile("back_arrow"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 24d
        };
        headerLayout.Children.Add(backImage);

        var allDevicesLabel = new Label();
        allDevicesLabel.SetDynamicResource(Label.FontSizeProperty, "mainMenuTextSize");
        allDevicesLabel.SetBinding(Label.TextProperty, "Texts.drawer_menu_all_devices.Value");
        allDevicesLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        allDevicesLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        allDevicesLabel.VerticalTextAlignment = TextAlignment.Center;
        headerLayout.Children.Add(allDevicesLabel);
        rootLayout.Children.Add(headerLayout);

        var topSeparator = new ContentView
        {
            HeightRequest = 1d,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        topSeparator.SetDynamicResource(BackgroundColorProperty, "separatorColor");
        rootLayout.Children.Add(topSeparator);

        var scrollView = new ScrollView
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        scrollView.SetDynamicResource(BackgroundColorProperty, "listBackgroundColor");
        var scrollLayout = new StackLayout { Spacing = 0d };

        // Connected device summary
        var deviceGrid = new Grid { Padding = new Thickness(4d) };
        deviceGrid.SetDynamicResource(BackgroundColorProperty, "backgroundColor");
        deviceGrid.SetBinding(IsVisibleProperty, "IsOnline");
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(100d)));
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(3.5, GridUnitType.Star)));
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(30d)));
        deviceGrid.RowDefinitions.Add(new RowDefinition(new GridLength(140d)));
        deviceGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
        var mainPageTap = new TapGestureRecognizer();
        mainPageTap.SetBinding(TapGestureRecognizer.CommandProperty, "NavigateToMainPageCommand");
        deviceGrid.GestureRecognizers.Add(mainPageTap);

        var deviceImage = new Image
        {
            Aspect = Aspect.AspectFit,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(deviceImage, 0);
        deviceImage.SetBinding(Image.SourceProperty, "DeviceImage");
        deviceGrid.Children.Add(deviceImage);

        var deviceInfoLayout = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(deviceInfoLayout, 1);

        var connectedDeviceLabel = new Label
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.NoWrap,
            Style = FindStyle("lightLabelStyle"),
            VerticalOptions = LayoutOptions.Start,
            VerticalTextAlignment = TextAlignment.Center
        };
        connectedDeviceLabel.SetBinding(Label.TextProperty, "Texts.drawer_menu_connected_device.Value");
        deviceInfoLayout.Children.Add(connectedDeviceLabel);

        var deviceNameLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.TailTruncation,
            Style = FindStyle("labelStyle"),
            VerticalOptions = LayoutOptions.End,
            VerticalTextAlignment = TextAlignment.Center
        };
        deviceNameLabel.SetBinding(Label.TextProperty, "DeviceName");
        deviceInfoLayout.Children.Add(deviceNameLabel);

        deviceInfoLayout.Children.Add(new ContentView { BackgroundColor = Colors.Transparent, HeightRequest = 5d });

        var deviceStatusHeaderLabel = new Label
        {
            LineBreakMode = LineBreakMode.NoWrap,
            Style = FindStyle("lightLabelStyle")
        };
        deviceStatusHeaderLabel.SetBinding(IsVisibleProperty, "ShowDeviceStatusMenuHeader");
        deviceStatusHeaderLabel.SetBinding(Label.TextProperty, "Texts.drawer_menu_device_status.Value");
        deviceInfoLayout.Children.Add(deviceStatusHeaderLabel);

        var statusGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(24d)),
                new ColumnDefinition(GridLength.Star)),
            ColumnSpacing = 6d,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        statusGrid.SetBinding(IsVisibleProperty, "ShowDeviceStatusMenuHeader");

        var statusIcon = new Image
        {
            HeightRequest = 24d,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 24d
        };
        Grid.SetColumn(statusIcon, 0);
        statusIcon.SetBinding(Image.SourceProperty, "DeviceStatusIcon");
        statusGrid.Children.Add(statusIcon);

        var statusLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            LineBreakMode = LineBreakMode.TailTruncation,
            Style = FindStyle("labelStyle"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetColumn(statusLabel, 1);
        statusLabel.SetBinding(Label.TextProperty, "DeviceStatus");
        statusGrid.Children.Add(statusLabel);
        deviceInfoLayout.Children.Add(statusGrid);

        deviceInfoLayout.Children.Add(new ContentView { BackgroundColor = Colors.Transparent, HeightRequest = 5d });

        var accessRoleHeaderLabel = new Label
        {
            LineBreakMode = LineBreakMode.NoWrap,
            Style = FindStyle("lightLabelStyle")
        };
        accessRoleHeaderLabel.SetBinding(IsVisibleProperty, "ShowAccessRoleMenuHeader");
        accessRoleHeaderLabel.SetBinding(Label.TextProperty, "Texts.drawer_menu_access_role.Value");
        deviceInfoLayout.Children.Add(accessRoleHeaderLabel);

        var accessRoleLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            LineBreakMode = LineBreakMode.NoWrap,
            Style = FindStyle("labelStyle"),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        accessRoleLabel.SetBinding(IsVisibleProperty, "ShowAccessRoleMenuHeader");
        accessRoleLabel.SetBinding(Label.TextProperty, "AccessRole");
        deviceInfoLayout.Children.Add(accessRoleLabel);
        deviceGrid.Children.Add(deviceInfoLayout);

        var navigationArrow = new Image
        {
            HeightRequest = 24d,
            HorizontalOptions = LayoutOptions.Center,
            Source = ImageSource.FromFile("expand_right_button"),
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 24d
        };
        Grid.SetColumn(navigationArrow, 2);
        navigationArrow.SetBinding(IsVisibleProperty, "AllowMenuHeaderNavigation");
        deviceGrid.Children.Add(navigationArrow);

        var readOnlyBanner = new ContentView { Margin = new Thickness(-4d, 0d, -4d, 0d) };
        Grid.SetRow(readOnlyBanner, 1);
        Grid.SetColumnSpan(readOnlyBanner, 3);
        readOnlyBanner.SetDynamicResource(BackgroundColorProperty, "separatorColor");
        readOnlyBanner.SetBinding(IsVisibleProperty, "IsReadOnlyMode");

        var readOnlyLabel = new Label();
        readOnlyLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        readOnlyLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
        readOnlyLabel.Style = FindStyle("labelStyle");
        readOnlyLabel.SetBinding(Label.TextProperty, "Texts.drawer_menu_read_only_mode.Value");
        readOnlyLabel.SetDynamicResource(Label.TextColorProperty, "darkGrayTextColor");
        readOnlyLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        readOnlyBanner.Content = readOnlyLabel;
        deviceGrid.Children.Add(readOnlyBanner);
        scrollLayout.Children.Add(deviceGrid);

        // Menu entries
        var menuItemsLayout = new VerticalStackLayout { BackgroundColor = Colors.Transparent };
        menuItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "MenuItems");
        menuItemsLayout.Spacing = 0d;

        var menuItemTemplate = new DataTemplate();
        var templateLoader = new ce();
        templateLoader._scope0 = nameScope;
        templateLoader._scope1 = nameScope;
        templateLoader._scope2 = nameScope;
        templateLoader._scope3 = nameScope;
        templateLoader._scope4 = nameScope;
        templateLoader._scope5 = nameScope;
        templateLoader._scope6 = nameScope;
        templateLoader._scope7 = nameScope;
        templateLoader._scope8 = nameScope;
        templateLoader._scope9 = nameScope;
        templateLoader._scope10 = nameScope;
        templateLoader._scope11 = nameScope;
        templateLoader._scope12 = nameScope;
        templateLoader._scope13 = nameScope;
        templateLoader._scope14 = nameScope;
        templateLoader._scope15 = nameScope;
        templateLoader._scope16 = nameScope;
        templateLoader._scope17 = nameScope;
        templateLoader._scope18 = nameScope;
        templateLoader._scope19 = nameScope;
        templateLoader._scope20 = nameScope;
        templateLoader._scope21 = nameScope;
        templateLoader._scope22 = nameScope;
        templateLoader._scope23 = nameScope;
        templateLoader._scope24 = nameScope;
        templateLoader._scope25 = nameScope;
        templateLoader._scope26 = nameScope;
        templateLoader._scope27 = nameScope;
        templateLoader._scope28 = nameScope;
        templateLoader._scope29 = nameScope;
        templateLoader._scope30 = nameScope;
        templateLoader._scope31 = nameScope;
        templateLoader._scope32 = nameScope;
        templateLoader._scope33 = nameScope;
        templateLoader._scope34 = nameScope;
        templateLoader._scope35 = nameScope;
        templateLoader._scope36 = nameScope;
        templateLoader._scope37 = nameScope;
        templateLoader._scope38 = nameScope;
        templateLoader._scope39 = nameScope;
        templateLoader._scope40 = nameScope;
        templateLoader._scope41 = nameScope;
        templateLoader._scope42 = nameScope;
        templateLoader._scope43 = nameScope;
        templateLoader._scope44 = nameScope;
        templateLoader._scope45 = nameScope;
        templateLoader._scope46 = nameScope;
        templateLoader._scope47 = nameScope;
        templateLoader._scope48 = nameScope;
        templateLoader._scope49 = nameScope;
        templateLoader._scope50 = nameScope;
        templateLoader._scope51 = nameScope;
        templateLoader._scope52 = nameScope;
        templateLoader._scope53 = nameScope;
        templateLoader._scope54 = nameScope;
        templateLoader._scope55 = nameScope;
        templateLoader._scope56 = nameScope;
        templateLoader._scope57 = nameScope;
        templateLoader._scope58 = nameScope;
        templateLoader._scope59 = nameScope;
        templateLoader._scope60 = nameScope;
        templateLoader._scope61 = nameScope;
        templateLoader._scope62 = nameScope;
        templateLoader._scope63 = nameScope;
        templateLoader._scope64 = nameScope;
        templateLoader._scope65 = nameScope;
        templateLoader._scope66 = nameScope;
        templateLoader._scope67 = nameScope;
        templateLoader._scope68 = nameScope;
        templateLoader._scope69 = nameScope;
        templateLoader._scope70 = nameScope;
        templateLoader._scope71 = nameScope;
        templateLoader._scope72 = nameScope;
        templateLoader._scope73 = nameScope;
        templateLoader._scope74 = nameScope;
        templateLoader._scope75 = nameScope;
        templateLoader._scope76 = nameScope;
        templateLoader._scope77 = nameScope;
        templateLoader._scope78 = nameScope;
        templateLoader._scope79 = nameScope;
        templateLoader._scope80 = nameScope;
        templateLoader._scope81 = nameScope;
        templateLoader._scope82 = nameScope;
        templateLoader._scope83 = nameScope;
        templateLoader._scope84 = nameScope;
        templateLoader._scope85 = nameScope;
        templateLoader._scope86 = nameScope;
        templateLoader._scope87 = nameScope;
        templateLoader._scope88 = nameScope;
        templateLoader._scope89 = nameScope;
        templateLoader._scope90 = nameScope;
        templateLoader._scope91 = nameScope;
        templateLoader._scope92 = nameScope;
        templateLoader._scope93 = nameScope;
        templateLoader._scope94 = nameScope;
        templateLoader._scope95 = nameScope;
        templateLoader._scope96 = nameScope;
        templateLoader._scope97 = nameScope;
        templateLoader._scope98 = nameScope;
        templateLoader._scope99 = nameScope;
        templateLoader._scope100 = nameScope;
        templateLoader._scope101 = nameScope;
        templateLoader._scope102 = nameScope;
        templateLoader._scope103 = nameScope;
        templateLoader._scope104 = nameScope;
        templateLoader._scope105 = nameScope;
        templateLoader._scope106 = nameScope;
        templateLoader._scope107 = nameScope;
        templateLoader._scope108 = nameScope;
        templateLoader._scope109 = nameScope;
        templateLoader._scope110 = nameScope;
        templateLoader._scope111 = nameScope;
        templateLoader._scope112 = nameScope;
        templateLoader._scope113 = nameScope;
        templateLoader._scope114 = nameScope;
        templateLoader._scope115 = nameScope;
        templateLoader._scope116 = nameScope;
        templateLoader._scope117 = nameScope;
        templateLoader._scope118 = nameScope;
        templateLoader._scope119 = nameScope;
        templateLoader._scope120 = nameScope;
        templateLoader._scope121 = nameScope;
        templateLoader._scope122 = nameScope;
        templateLoader._scope123 = nameScope;
        templateLoader._scope124 = nameScope;
        templateLoader._scope125 = nameScope;
        templateLoader._scope126 = nameScope;
        templateLoader._scope127 = nameScope;
        templateLoader._scope128 = nameScope;
        templateLoader._scope129 = nameScope;
        templateLoader._scope130 = nameScope;
        templateLoader._scope131 = nameScope;
        templateLoader._scope132 = nameScope;
        templateLoader._scope133 = nameScope;
        templateLoader._scope134 = nameScope;
        templateLoader._scope135 = nameScope;
        templateLoader._scope136 = nameScope;
        templateLoader._scope137 = nameScope;
        templateLoader._scope138 = nameScope;
        templateLoader._scope139 = nameScope;
        templateLoader._scope140 = nameScope;
        templateLoader._scope141 = nameScope;
        templateLoader._scope142 = nameScope;
        templateLoader._scope143 = nameScope;
        templateLoader._scope144 = nameScope;
        templateLoader._scope145 = nameScope;
        templateLoader._scope146 = nameScope;
        templateLoader._scope147 = nameScope;
        templateLoader._scope148 = nameScope;
        templateLoader._scope149 = nameScope;
        templateLoader._scope150 = nameScope;
        templateLoader._scope151 = nameScope;
        templateLoader._scope152 = nameScope;
        templateLoader._scope153 = nameScope;
        templateLoader._scope154 = nameScope;
        templateLoader._scope155 = nameScope;
        templateLoader._scope156 = nameScope;
        templateLoader._scope157 = nameScope;
        templateLoader._scope158 = nameScope;
        templateLoader._scope159 = nameScope;
        templateLoader._scope160 = nameScope;
        templateLoader._scope161 = nameScope;
        templateLoader._scope162 = nameScope;
        templateLoader._scope163 = nameScope;
        templateLoader._scope164 = nameScope;
        templateLoader._scope165 = nameScope;
        templateLoader._scope166 = nameScope;
        templateLoader._scope167 = nameScope;
        templateLoader._scope168 = nameScope;
        templateLoader._scope169 = nameScope;
        templateLoader._scope170 = nameScope;
        templateLoader._scope171 = nameScope;
        templateLoader._scope172 = nameScope;
        templateLoader._scope173 = nameScope;
        templateLoader._scope174 = nameScope;
        templateLoader._scope175 = nameScope;
        templateLoader._scope176 = nameScope;
        templateLoader._scope177 = nameScope;
        templateLoader._scope178 = nameScope;
        templateLoader._scope179 = nameScope;
        templateLoader._scope180 = nameScope;
        templateLoader._scope181 = nameScope;
        templateLoader._scope182 = nameScope;
        templateLoader._scope183 = nameScope;
        templateLoader._scope184 = nameScope;
        templateLoader._scope185 = nameScope;
        templateLoader._scope186 = nameScope;
        templateLoader._scope187 = nameScope;
        templateLoader._scope188 = nameScope;
        templateLoader._scope189 = nameScope;
        templateLoader._scope190 = nameScope;
        templateLoader._scope191 = nameScope;
        templateLoader._scope192 = nameScope;
        templateLoader._scope193 = nameScope;
        templateLoader._scope194 = nameScope;
        templateLoader._scope195 = nameScope;
        templateLoader._scope196 = nameScope;
        templateLoader._scope197 = nameScope;
        templateLoader._scope198 = nameScope;
        templateLoader._scope199 = nameScope;
        templateLoader._scope200 = nameScope;
        templateLoader._scope201 = nameScope;
        templateLoader._scope202 = nameScope;
        templateLoader._scope203 = nameScope;
        templateLoader._scope204 = nameScope;
        templateLoader._scope205 = nameScope;
        templateLoader._scope206 = nameScope;
        templateLoader._scope207 = nameScope;
        templateLoader._scope208 = nameScope;
        templateLoader._scope209 = nameScope;
        templateLoader._scope210 = nameScope;
        templateLoader._scope211 = nameScope;
        templateLoader._scope212 = nameScope;
        templateLoader._scope213 = nameScope;
        templateLoader._scope214 = nameScope;
        templateLoader._scope215 = nameScope;
        templateLoader._scope216 = nameScope;
        templateLoader._scope217 = nameScope;
        templateLoader._scope218 = nameScope;
        templateLoader._scope219 = nameScope;
        templateLoader._scope220 = nameScope;
        templateLoader._scope221 = nameScope;
        templateLoader._scope222 = nameScope;
        templateLoader._scope223 = nameScope;
        templateLoader._scope224 = nameScope;
        templateLoader._scope225 = nameScope;
        templateLoader._scope226 = nameScope;
        templateLoader._scope227 = nameScope;
        templateLoader._scope228 = nameScope;
        templateLoader._scope229 = nameScope;
        templateLoader._scope230 = nameScope;
        templateLoader._scope231 = nameScope;
        templateLoader._scope232 = nameScope;
        templateLoader._scope233 = nameScope;
        templateLoader.parentValues = new object[] { menuItemTemplate, menuItemsLayout, scrollLayout, scrollView, rootLayout, this };
        templateLoader.root = this;
        menuItemTemplate.LoadTemplate = templateLoader.LoadDataTemplate;
        BindableLayout.SetItemTemplate(menuItemsLayout, menuItemTemplate);
        scrollLayout.Children.Add(menuItemsLayout);

        var bottomSeparator = new ContentView
        {
            HeightRequest = 1d,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        bottomSeparator.SetDynamicResource(BackgroundColorProperty, "separatorColor");
        scrollLayout.Children.Add(bottomSeparator);

        // Disconnect entry
        var disconnectGrid = new Grid
        {
            BackgroundColor = Colors.Transparent,
            HeightRequest = 56d
        };
        disconnectGrid.SetBinding(IsVisibleProperty, "IsOnline");
        var disconnectTap = new TapGestureRecognizer();
        disconnectTap.SetBinding(TapGestureRecognizer.CommandProperty, "DisconnectCommand");
        disconnectGrid.GestureRecognizers.Add(disconnectTap);
        disconnectGrid.RowDefinitions.Add(new RowDefinition(new GridLength(56d)));
        disconnectGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(48d)));
        disconnectGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        var disconnectImage = new Image
        {
            Margin = new Thickness(12d, 0d, 12d, 0d),
            Aspect = Aspect.AspectFit,
            HeightRequest = 24d,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            Source = ImageSource.FromFile("device_disconnect"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 24d
        };
        Grid.SetColumn(disconnectImage, 0);
        disconnectGrid.Children.Add(disconnectImage);

        var disconnectLabel = new Label();
        Grid.SetColumn(disconnectLabel, 1);
        disconnectLabel.SetDynamicResource(Label.FontSizeProperty, "mainMenuTextSize");
        disconnectLabel.SetBinding(Label.TextProperty, "Texts.DisconnectDevice.Value");
        disconnectLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        disconnectLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        disconnectLabel.VerticalTextAlignment = TextAlignment.Center;
        disconnectGrid.Children.Add(disconnectLabel);
        scrollLayout.Children.Add(disconnectGrid);

        scrollView.Content = scrollLayout;
        rootLayout.Children.Add(scrollView);
        Content = rootLayout;
    }
}

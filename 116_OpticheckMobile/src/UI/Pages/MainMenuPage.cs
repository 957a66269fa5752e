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
    private MainMenuPage page;

    [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    [System.Diagnostics.CodeAnalysis.MemberNotNull("page")]
    private void InitializeComponent()
    {
        var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) as Microsoft.Maui.Controls.Internals.NameScope ?? new Microsoft.Maui.Controls.Internals.NameScope();
        Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        ((Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("page", this);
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
        var templateLoader = new MenuItemTemplate();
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

    private sealed partial class MenuItemTemplate
    {
        internal Microsoft.Maui.Controls.Internals.NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9, _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19, _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29, _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39, _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49, _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59, _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69, _scope70, _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79, _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88, _scope89, _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97, _scope98, _scope99, _scope100, _scope101, _scope102, _scope103, _scope104, _scope105, _scope106, _scope107, _scope108, _scope109, _scope110, _scope111, _scope112, _scope113, _scope114, _scope115, _scope116, _scope117, _scope118, _scope119, _scope120, _scope121, _scope122, _scope123, _scope124, _scope125, _scope126, _scope127, _scope128, _scope129, _scope130, _scope131, _scope132, _scope133, _scope134, _scope135, _scope136, _scope137, _scope138, _scope139, _scope140, _scope141, _scope142, _scope143, _scope144, _scope145, _scope146, _scope147, _scope148, _scope149, _scope150, _scope151, _scope152, _scope153, _scope154, _scope155, _scope156, _scope157, _scope158, _scope159, _scope160, _scope161, _scope162, _scope163, _scope164, _scope165, _scope166, _scope167, _scope168, _scope169, _scope170, _scope171, _scope172, _scope173, _scope174, _scope175, _scope176, _scope177, _scope178, _scope179, _scope180, _scope181, _scope182, _scope183, _scope184, _scope185, _scope186, _scope187, _scope188, _scope189, _scope190, _scope191, _scope192, _scope193, _scope194, _scope195, _scope196, _scope197, _scope198, _scope199, _scope200, _scope201, _scope202, _scope203, _scope204, _scope205, _scope206, _scope207, _scope208, _scope209, _scope210, _scope211, _scope212, _scope213, _scope214, _scope215, _scope216, _scope217, _scope218, _scope219, _scope220, _scope221, _scope222, _scope223, _scope224, _scope225, _scope226, _scope227, _scope228, _scope229, _scope230, _scope231, _scope232, _scope233;
        internal object[] parentValues;
        internal object root;

        /// <summary>
        /// Builds one menu row: icon column, title column, selection highlight and tap
        /// handling.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var mauiv = new Microsoft.Maui.Controls.Grid {
            };

            // Each row gets its own name scope so named children in one row never collide with
            // those of another.
            global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(mauiv, new global::Microsoft.Maui.Controls.Internals.NameScope());
            // Transparent is the base value the trigger reverts to when IsSelected turns
            // false.
            mauiv.SetValue(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Transparent);
            mauiv.SetValue(Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 56d);

            // Value is the string "True"; the trigger converts it to the bound property's
            // type, so IsSelected must be a bool (or a string equal to "True") for the
            // highlight to apply.
            var isSelectedTrigger = new Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Grid))
            {
                Binding = new global::Microsoft.Maui.Controls.Binding("IsSelected"),
                Value = "True"
            };
            // The selected colour is a dynamic resource, so a theme swap recolours the
            // highlighted row without rebuilding it; if the key is missing the trigger sets no
            // colour.
            isSelectedTrigger.Setters.Add(new global::Microsoft.Maui.Controls.Setter
            {
                Property = Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty,
                Value = new global::Microsoft.Maui.Controls.Internals.DynamicResource("mainMenuSelectedBgColor")
            });
            mauiv.Triggers.Add(isSelectedTrigger);

            // Row height matches the 56 HeightRequest, keeping icon and text centred in a
            // fixed-height row.
            mauiv.RowDefinitions.Add(new Microsoft.Maui.Controls.RowDefinition {
                Height = new global::Microsoft.Maui.GridLength(56d)
            });
            // 48 = 24 icon width + 12 left + 12 right margin, so the icon fills its column
            // exactly.
            mauiv.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition {
                Width = new global::Microsoft.Maui.GridLength(48d)
            });
            mauiv.ColumnDefinitions.Add(new Microsoft.Maui.Controls.ColumnDefinition {
                Width = Microsoft.Maui.GridLength.Star
            });

            var menuItemImage = new Microsoft.Maui.Controls.Image {
            };
            menuItemImage.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 0);
            menuItemImage.SetValue(Microsoft.Maui.Controls.View.MarginProperty, new Microsoft.Maui.Thickness {
                Left = 12,
                Top = 0,
                Right = 12,
                Bottom = 0
            });
            menuItemImage.SetValue(Microsoft.Maui.Controls.Image.AspectProperty, Microsoft.Maui.Aspect.AspectFit);
            menuItemImage.SetValue(Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 24d);
            menuItemImage.SetValue(Microsoft.Maui.Controls.View.HorizontalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
            menuItemImage.SetBinding(Microsoft.Maui.Controls.Image.SourceProperty, new global::Microsoft.Maui.Controls.Binding("Image"));
            menuItemImage.SetValue(Microsoft.Maui.Controls.View.VerticalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
            menuItemImage.SetValue(Microsoft.Maui.Controls.VisualElement.WidthRequestProperty, 24d);
            mauiv.Children.Add(menuItemImage);

            var menuItemLabel = new Microsoft.Maui.Controls.Label {
            };
            menuItemLabel.SetValue(Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
            menuItemLabel.SetDynamicResource(Microsoft.Maui.Controls.Label.FontSizeProperty, "mainMenuTextSize");
            // Long titles are cut with an ellipsis instead of wrapping, which would overflow
            // the fixed 56 row.
            menuItemLabel.SetValue(Microsoft.Maui.Controls.Label.LineBreakModeProperty, Microsoft.Maui.LineBreakMode.TailTruncation);
            menuItemLabel.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Text"));
            menuItemLabel.SetDynamicResource(Microsoft.Maui.Controls.Label.TextColorProperty, "textColor");
            menuItemLabel.SetValue(Microsoft.Maui.Controls.View.VerticalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand);
            menuItemLabel.SetValue(Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, Microsoft.Maui.TextAlignment.Center);
            mauiv.Children.Add(menuItemLabel);

            var menuItemTap = new Microsoft.Maui.Controls.TapGestureRecognizer {
            };
            // The command lives on the page's view model, not on the row's item, so the
            // binding climbs to the nearest MainMenuPage ancestor and reads its
            // BindingContext; renaming the command or the page type breaks taps silently.
            menuItemTap.SetBinding(Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding(
                "BindingContext.NavigateToMenuItemCommand",
                source: new global::Microsoft.Maui.Controls.RelativeBindingSource(
                    global::Microsoft.Maui.Controls.RelativeBindingSourceMode.FindAncestor,
                    typeof(global::OpticheckMobile.UI.Pages.MainMenuPage))));
            // "." passes the whole bound menu item, so the command receives the entry object
            // rather than its text.
            menuItemTap.SetBinding(Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, new global::Microsoft.Maui.Controls.Binding("."));
            mauiv.GestureRecognizers.Add(menuItemTap);
            return mauiv;
        }
    }
}

/*
 * Builds the device list page: the constructor resolves nine services, passes them into a
 * DeviceListPageViewModel and makes that view model the page's BindingContext. Back-button presses
 * and the page's appear/disappear events are forwarded to the same view model instance.
 * CreateDeviceCell and CreateExtendedDeviceCell build, in code, the list row for a basic or an
 * extended device. Each row binds to that device's view model properties and gets its converters
 * through FindConverter, which checks page resources before application resources. The nested
 * classes cl and cm each hold a page reference and produce one of those two cells from
 * LoadDataTemplate.
 */
using HMI.Controls.Mobile.Controls.Tanks;
using Microsoft.Maui.Controls.Internals;
using OpticheckMobile.ViewModels.Devices;
using OpticheckMobile.UI.Pages.Base;
using DependencyService = Microsoft.Maui.Controls.DependencyService;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Contracts;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using OpticheckMobile.Services;

namespace OpticheckMobile.UI.Pages.Devices;

public partial class DeviceListPage : BasePage
{
    /// <summary>
    /// Created once in the constructor and never replaced, so the BindingContext, the back-press
    /// handler and both lifecycle overrides all talk to the same view model.
    /// </summary>
    readonly DeviceListPageViewModel deviceListPageViewModel;

    public DeviceListPage()
    {
        // Loads the XAML-declared content before the view model exists; the BindingContext
        // assignment below then makes those XAML bindings resolve against the view model.
        InitializeComponent();

        // Arguments are positional, so this order has to match the view model constructor's
        // parameter order; each service is fetched from the MAUI DependencyService registry at
        // page construction time.
        deviceListPageViewModel = new DeviceListPageViewModel(
            DependencyService.Resolve<MainService>(),
            DependencyService.Resolve<IBleService>(),
            DependencyService.Resolve<IExtendedDeviceMetaInfo>(),
            DependencyService.Resolve<ISessionService>(),
            DependencyService.Resolve<IPasswordManager>(),
            DependencyService.Resolve<IPopupService>(),
            DependencyService.Resolve<INotificationService>(),
            DependencyService.Resolve<IAppSettingsService>(),
            DependencyService.Resolve<LocalizationService>()
        );
        
        // Set only after the view model is fully built, so bindings never see a half-initialised
        // context.
        BindingContext = deviceListPageViewModel;
    }

    /// <summary>
    /// The page does no navigation logic of its own; the bool from the view model is returned
    /// unchanged to the caller of OnBackPressed.
    /// </summary>
    public override async Task<bool> OnBackPressed(bool requestFullRewind)
    {
        return await deviceListPageViewModel.HandleBackPress();
    }

    /// <summary>
    /// Because the view model call is awaited first, base.OnAppearing runs only after the view
    /// model has finished its appearing work.
    /// </summary>
    protected override async void OnAppearing()
    {
        await deviceListPageViewModel.OnViewAppearing();
        base.OnAppearing();
    }

    /// <summary>
    /// Same ordering as OnAppearing: the view model's disappearing work completes before
    /// base.OnDisappearing runs.
    /// </summary>
    protected override async void OnDisappearing()
    {
        await deviceListPageViewModel.OnViewDissapearing();
        base.OnDisappearing();
    }

    /// <summary>
    /// Builds one basic-device row: a 10-unit connected-marker column, a star column with name, tag
    /// and serial number, a 47-unit signal column, and a 1.5-unit separator row underneath. Every
    /// binding path is relative, so the row shows whichever BasicDeviceViewModel-like object
    /// becomes the cell's BindingContext.
    /// </summary>
    private ViewCell CreateDeviceCell()
    {
        // Looked up again on each call, so each row built picks up whatever converter is currently
        // registered under these keys; either may be null if FindConverter finds nothing usable.
        var fontConverter = FindConverter("FontConverter");
        var signalStrengthConverter = FindConverter("SignalStrengthConverter");

        // Ties a label's FontAttributes to IsConnected through the font converter, so the text
        // style of every label in the row changes with the connection state.
        void BindFont(Label label) =>
            label.SetBinding(Label.FontAttributesProperty, new Binding(nameof(BasicDeviceViewModel.IsConnected), converter: fontConverter));

        var cell = new ViewCell();

        var deviceGrid = new Grid
        {
            AutomationId = "BasicDevice",
            ColumnSpacing = 0,
            HeightRequest = 80,
            RowSpacing = 0
        };
        // A dynamic resource, unlike a fixed value, follows later changes to the
        // "listBackgroundColor" resource without rebuilding the cell.
        deviceGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
        deviceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        // The second row is the 1.5-unit-high strip used only by the separator at the bottom of
        // the row.
        deviceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5) });
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        // Fixed side columns leave the rest to the star column; for example a 360-unit-wide row
        // gives the info column 360 - 10 - 47 = 303 units.
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(47) });

        // Bar that marks a connected device
        var connectedBar = new StackLayout
        {
            Margin = new Thickness(0, 0, 5, 0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        // Spanning both rows makes the marker run the full height of the row, separator included;
        // its right margin of 5 leaves a 5-unit-wide coloured bar in the 10-unit column.
        Grid.SetRow(connectedBar, 0);
        Grid.SetRowSpan(connectedBar, 2);
        Grid.SetColumn(connectedBar, 0);
        connectedBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "primaryColor");
        // The marker is shown only while IsConnected is true, with no converter, so the bound
        // value must be a bool.
        connectedBar.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(BasicDeviceViewModel.IsConnected)));
        deviceGrid.Children.Add(connectedBar);

        // Nested grid with two Auto rows: the name label on top and the tag/serial details below,
        // each row sized to its content.
        var infoGrid = new Grid
        {
            Margin = new Thickness(0, 5, 0, 5),
            ColumnSpacing = 0,
            RowSpacing = 5
        };
        Grid.SetRow(infoGrid, 0);
        Grid.SetColumn(infoGrid, 1);
        infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        // NoWrap keeps long names on a single line so the row's 80-unit height is not exceeded.
        var nameLabel = new Label
        {
            AutomationId = "DeviceName",
            FontSize = 17,
            LineBreakMode = LineBreakMode.NoWrap
        };
        Grid.SetRow(nameLabel, 0);
        BindFont(nameLabel);
        nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(BasicDeviceViewModel.Name)));
        nameLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        infoGrid.Children.Add(nameLabel);

        // Vertical stack placed in the second info row that holds the tag line above the
        // serial-number line.
        var detailsStack = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Vertical,
            Spacing = 2
        };
        Grid.SetRow(detailsStack, 1);

        // Each detail line pairs a fixed caption with a bound value, laid out side by side.
        var tagStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 4,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        // Caption text is fixed here rather than bound, so it is not localised through the view
        // model.
        var tagCaption = new Label
        {
            FontSize = 12,
            Text = "Tag:"
        };
        BindFont(tagCaption);
        tagCaption.SetDynamicResource(Label.TextColorProperty, "textColor");
        tagStack.Children.Add(tagCaption);

        // FillAndExpand plus NoWrap lets the tag value take the remaining width of its line
        // without wrapping.
        var tagLabel = new Label
        {
            FontSize = 12,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.NoWrap
        };
        BindFont(tagLabel);
        tagLabel.SetBinding(Label.TextProperty, new Binding(nameof(BasicDeviceViewModel.Tag)));
        tagLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        tagStack.Children.Add(tagLabel);
        detailsStack.Children.Add(tagStack);

        var serialStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 4,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        var serialCaption = new Label
        {
            FontSize = 12,
            Text = "Ser. No.:"
        };
        BindFont(serialCaption);
        serialCaption.SetDynamicResource(Label.TextColorProperty, "textColor");
        serialStack.Children.Add(serialCaption);

        // Unlike the tag value, this label sets neither a wrap mode nor a horizontal option, so it
        // keeps the label defaults.
        var serialLabel = new Label
        {
            FontSize = 12
        };
        BindFont(serialLabel);
        serialLabel.SetBinding(Label.TextProperty, new Binding(nameof(BasicDeviceViewModel.SerialNumber)));
        serialLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        serialStack.Children.Add(serialLabel);
        detailsStack.Children.Add(serialStack);

        infoGrid.Children.Add(detailsStack);
        deviceGrid.Children.Add(infoGrid);

        // Right margin of 15 inside the 47-unit column leaves about 32 units for the 32-wide
        // signal icon.
        var signalStack = new StackLayout
        {
            Margin = new Thickness(0, 5, 15, 5),
            Orientation = StackOrientation.Vertical,
            Spacing = 8
        };
        Grid.SetRow(signalStack, 0);
        Grid.SetColumn(signalStack, 2);

        var signalImage = new Image
        {
            StyleId = "imgSignal",
            Aspect = Aspect.AspectFill,
            HeightRequest = 32,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 32
        };
        // The image source comes from the signal strength converter, which turns the
        // SignalStrength value into an image source.
        signalImage.SetBinding(Image.SourceProperty, new Binding(nameof(BasicDeviceViewModel.SignalStrength), converter: signalStrengthConverter));
        signalStack.Children.Add(signalImage);
        deviceGrid.Children.Add(signalStack);

        // Frame used as a thin line: it fills the 1.5-unit row and uses the same resource for its
        // background and border.
        var separator = new Frame
        {
            HasShadow = false,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(separator, 1);
        // Spans all three columns so the line runs under the whole row.
        Grid.SetColumnSpan(separator, 3);
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
        separator.SetDynamicResource(Microsoft.Maui.Controls.Frame.BorderColorProperty, "separatorColor");
        deviceGrid.Children.Add(separator);

        // A name scope on the cell lets "imgSignal" be looked up by name inside this cell only, so
        // identically named images in other rows do not clash.
        var nameScope = new NameScope();
        NameScope.SetNameScope(cell, nameScope);
        ((INameScope)nameScope).RegisterName("imgSignal", signalImage);

        // The grid becomes the cell's single view; the caller receives the cell without a
        // BindingContext of its own.
        cell.View = deviceGrid;
        return cell;
    }

    /// <summary>
    /// Returns the converter for a key, searching the page's Resources first and
    /// Application.Current.Resources second, so a page entry wins over an application one with the
    /// same key. A resource that exists but is not an IValueConverter yields null through the
    /// as-cast rather than an exception, and a key found nowhere also yields null.
    /// </summary>
    private IValueConverter FindConverter(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value as IValueConverter;
        }

        // Application.Current is checked because the lookup can only fall back to application
        // resources when an application object exists.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value as IValueConverter;
        }

        return null;
    }

    /// <summary>
    /// Same layout and bindings as CreateDeviceCell, plus a tank level column and a device status
    /// icon, binding to ExtendedDeviceViewModel property names.
    /// </summary>
    private ViewCell CreateExtendedDeviceCell()
    {
        var fontConverter = FindConverter("FontConverter");
        var signalStrengthConverter = FindConverter("SignalStrengthConverter");
        // The extra converter maps DeviceStatus to the status icon; like the others it may be
        // null.
        var deviceStatusConverter = FindConverter("DeviceStatusConverter");

        void BindFont(Label label) =>
            label.SetBinding(Label.FontAttributesProperty, new Binding(nameof(ExtendedDeviceViewModel.IsConnected), converter: fontConverter));

        var cell = new ViewCell();

        var deviceGrid = new Grid
        {
            AutomationId = "ExtendedDevice",
            ColumnSpacing = 0,
            HeightRequest = 80,
            RowSpacing = 0
        };
        deviceGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
        deviceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        deviceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5) });
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(32) });
        // Four columns here: 10 marker, star info, 32 tank, 62 status; a 360-unit-wide row leaves
        // 360 - 10 - 32 - 62 = 256 units for the info column.
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(62) });

        var connectedBar = new StackLayout
        {
            Margin = new Thickness(0, 0, 5, 0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(connectedBar, 0);
        Grid.SetRowSpan(connectedBar, 2);
        Grid.SetColumn(connectedBar, 0);
        connectedBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "primaryColor");
        connectedBar.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ExtendedDeviceViewModel.IsConnected)));
        deviceGrid.Children.Add(connectedBar);

        var infoGrid = new Grid
        {
            Margin = new Thickness(0, 5, 0, 5),
            ColumnSpacing = 0,
            RowSpacing = 5
        };
        Grid.SetRow(infoGrid, 0);
        Grid.SetColumn(infoGrid, 1);
        infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        infoGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        var nameLabel = new Label
        {
            AutomationId = "DeviceName",
            FontSize = 17,
            LineBreakMode = LineBreakMode.NoWrap
        };
        Grid.SetRow(nameLabel, 0);
        BindFont(nameLabel);
        nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(ExtendedDeviceViewModel.Name)));
        nameLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        infoGrid.Children.Add(nameLabel);

        var detailsStack = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Orientation = StackOrientation.Vertical,
            Spacing = 2
        };
        Grid.SetRow(detailsStack, 1);

        var tagStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 4,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        var tagCaption = new Label
        {
            FontSize = 12,
            Text = "Tag:"
        };
        BindFont(tagCaption);
        tagCaption.SetDynamicResource(Label.TextColorProperty, "textColor");
        tagStack.Children.Add(tagCaption);
        var tagLabel = new Label
        {
            FontSize = 12,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.NoWrap
        };
        BindFont(tagLabel);
        tagLabel.SetBinding(Label.TextProperty, new Binding(nameof(ExtendedDeviceViewModel.Tag)));
        tagLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        tagStack.Children.Add(tagLabel);
        detailsStack.Children.Add(tagStack);

        var serialStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            Spacing = 4,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        var serialCaption = new Label
        {
            FontSize = 12,
            Text = "Ser. No.:"
        };
        BindFont(serialCaption);
        serialCaption.SetDynamicResource(Label.TextColorProperty, "textColor");
        serialStack.Children.Add(serialCaption);
        var serialLabel = new Label
        {
            FontSize = 12
        };
        BindFont(serialLabel);
        serialLabel.SetBinding(Label.TextProperty, new Binding(nameof(ExtendedDeviceViewModel.SerialNumber)));
        serialLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        serialStack.Children.Add(serialLabel);
        detailsStack.Children.Add(serialStack);

        infoGrid.Children.Add(detailsStack);
        deviceGrid.Children.Add(infoGrid);

        // The tank is drawn 20 wide and 40 high inside the 32-unit column, with its fill driven by
        // the Level property.
        var levelTank = new LevelTank
        {
            Margin = new Thickness(0, 8, 0, 5),
            ContainerHeight = 40,
            ContainerWidth = 20
        };
        Grid.SetRow(levelTank, 0);
        Grid.SetColumn(levelTank, 2);
        levelTank.SetBinding(LevelTank.LevelPercentProperty, new Binding(nameof(ExtendedDeviceViewModel.Level)));
        deviceGrid.Children.Add(levelTank);

        // Status column stacks the signal icon above the device status icon, 8 units apart.
        var statusStack = new StackLayout
        {
            Margin = new Thickness(0, 5, 0, 5),
            Orientation = StackOrientation.Vertical,
            Spacing = 8
        };
        Grid.SetRow(statusStack, 0);
        Grid.SetColumn(statusStack, 3);

        var signalImage = new Image
        {
            StyleId = "imgSignal",
            Aspect = Aspect.AspectFill,
            HeightRequest = 32,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 32
        };
        signalImage.SetBinding(Image.SourceProperty, new Binding(nameof(ExtendedDeviceViewModel.SignalStrength), converter: signalStrengthConverter));
        statusStack.Children.Add(signalImage);

        // Smaller than the signal icon (24 against 32), and its source comes from the device
        // status converter.
        var statusImage = new Image
        {
            StyleId = "imgStatus",
            Aspect = Aspect.AspectFill,
            HeightRequest = 24,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 24
        };
        statusImage.SetBinding(Image.SourceProperty, new Binding(nameof(ExtendedDeviceViewModel.DeviceStatus), converter: deviceStatusConverter));
        statusStack.Children.Add(statusImage);
        deviceGrid.Children.Add(statusStack);

        var separator = new Frame
        {
            HasShadow = false,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(separator, 1);
        // Four columns in this layout, so the separator spans four instead of three.
        Grid.SetColumnSpan(separator, 4);
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
        separator.SetDynamicResource(Microsoft.Maui.Controls.Frame.BorderColorProperty, "separatorColor");
        deviceGrid.Children.Add(separator);

        // Both images are registered so each can be found by name within this cell's own scope.
        var nameScope = new NameScope();
        NameScope.SetNameScope(cell, nameScope);
        ((INameScope)nameScope).RegisterName("imgSignal", signalImage);
        ((INameScope)nameScope).RegisterName("imgStatus", statusImage);

        cell.View = deviceGrid;
        return cell;
    }

    /// <summary>
    /// Holds a page reference and builds a basic-device cell on demand; root must be set before
    /// LoadDataTemplate is called.
    /// </summary>
    private sealed class cl
    {
        internal NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9, _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19, _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29, _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39, _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49, _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59, _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69, _scope70, _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79, _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88, _scope89, _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97, _scope98, _scope99, _scope100, _scope101, _scope102, _scope103, _scope104, _scope105, _scope106, _scope107, _scope108, _scope109, _scope110, _scope111, _scope112, _scope113, _scope114, _scope115, _scope116, _scope117, _scope118, _scope119, _scope120, _scope121, _scope122;
        internal object[] parentValues;
        internal DeviceListPage root;

        /// <summary>
        /// Delegates to the page's private builder and returns the new ViewCell as object.
        /// </summary>
        internal object LoadDataTemplate() => root.CreateDeviceCell();
    }

    /// <summary>
    /// Counterpart of cl that produces the extended-device cell, again through the root page
    /// reference.
    /// </summary>
    private sealed class cm
    {
        internal NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9, _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19, _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29, _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39, _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49, _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59, _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69, _scope70, _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79, _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88, _scope89, _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97, _scope98, _scope99, _scope100, _scope101, _scope102, _scope103, _scope104, _scope105, _scope106, _scope107, _scope108, _scope109, _scope110, _scope111, _scope112, _scope113, _scope114, _scope115, _scope116, _scope117, _scope118, _scope119, _scope120, _scope121, _scope122;
        internal object[] parentValues;
        internal DeviceListPage root;

        /// <summary>
        /// Each call builds a fresh extended-device cell; nothing is cached between calls.
        /// </summary>
        internal object LoadDataTemplate() => root.CreateExtendedDeviceCell();
    }
}

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Devices;

namespace OpticheckMobile.UI.Pages.Devices;

public partial class DeviceListPage : BasePage
{
    private ViewCell CreateDeviceCell()
    {
        // Converters are looked up once per cell and shared by every binding in it, so a key
        // missing at this point stays missing for the cell's lifetime.
        var fontConverter = FindConverter("FontConverter");
        var signalStrengthConverter = FindConverter("SignalStrengthConverter");

        // Every label in the row binds its font attributes to IsConnected, so the whole row turns
        // bold together when the device connects.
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
        deviceGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
        deviceGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        // The 1.5 unit second row holds only the separator line; the star row above takes the rest
        // of the 80 unit height.
        deviceGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5) });
        // Columns are the 10 unit connected bar, the flexible info area and a 47 unit signal
        // column; 10 + 47 leaves the star column the remaining width.
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        deviceGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(47) });

        // Bar that marks a connected device
        var connectedBar = new StackLayout
        {
            Margin = new Thickness(0, 0, 5, 0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(connectedBar, 0);
        // The bar spans both rows so it also covers the separator line beside a connected device.
        Grid.SetRowSpan(connectedBar, 2);
        Grid.SetColumn(connectedBar, 0);
        connectedBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "primaryColor");
        // Visibility follows IsConnected directly, so the bar shows only while the device is
        // connected.
        connectedBar.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(BasicDeviceViewModel.IsConnected)));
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
        nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(BasicDeviceViewModel.Name)));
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

        // This label has no NoWrap setting, unlike the tag and name labels, so a long serial
        // number may wrap.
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
        // The converter turns the SignalStrength value into an image source for the icon.
        signalImage.SetBinding(Image.SourceProperty, new Binding(nameof(BasicDeviceViewModel.SignalStrength), converter: signalStrengthConverter));
        signalStack.Children.Add(signalImage);
        deviceGrid.Children.Add(signalStack);

        var separator = new Frame
        {
            HasShadow = false,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(separator, 1);
        // The separator spans all three columns so the line runs the full row width.
        Grid.SetColumnSpan(separator, 3);
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
        separator.SetDynamicResource(Frame.BorderColorProperty, "separatorColor");
        deviceGrid.Children.Add(separator);

        // The name scope lets "imgSignal" be looked up by name inside each cell; every cell gets
        // its own scope, so the same name in many rows does not collide.
        var nameScope = new NameScope();
        NameScope.SetNameScope(cell, nameScope);
        ((INameScope)nameScope).RegisterName("imgSignal", signalImage);

        cell.View = deviceGrid;
        return cell;
    }

    private IValueConverter FindConverter(string key)
    {
        // The page's own resources are searched first, so a page-level converter overrides an
        // application-level one with the same key.
        if (Resources.TryGetValue(key, out var value))
        {
            return value as IValueConverter;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value as IValueConverter;
        }

        // A missing key, or a resource that is not an IValueConverter, yields null; the bindings
        // then pass the raw bound value through without conversion.
        return null;
    }
}

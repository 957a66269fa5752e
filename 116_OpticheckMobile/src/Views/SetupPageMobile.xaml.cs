using BlackBoxTestsPlugin.Business;
using HMI.Core.Services;
using Maui.Tabs;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Setup;
using HMI.Controls.Mobile.Controls.Layouts;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Microsoft.Maui.Layouts;

namespace OpticheckMobile.Views;

public partial class SetupPage : BasePage
{
    public SetupPage()
	{
        InitializeComponent();
        // The page is its own binding context.
        BindingContext = this;
    }

    private Grid CreateSetupItemView()
    {
        var itemGrid = new Grid
        {
            ColumnSpacing = 0,
            HeightRequest = 66,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowSpacing = 0,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        // A dynamic resource so the background follows theme changes at runtime.
        itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

        var itemTap = new TapGestureRecognizer();
        // The command is looked up on the page's BindingContext, not the item, while the parameter
        // is the item itself; each row's own BindingContext is the setting it shows.
        itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
        itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(itemTap);

        // Columns: 24 left margin, name area, 8 gap, value area, 16 right margin; the name and
        // value areas share the remaining width equally.
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

        // State icon, sync animation and setting name
        var nameGrid = new Grid { ColumnSpacing = 0 };
        Grid.SetColumn(nameGrid, 1);
        // The state icon and animation go in column 0, and column 1 is a 16-wide gap before the
        // name.
        nameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
        nameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
        nameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

        var stateImage = new Image
        {
            HeightRequest = 16,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        // The state icon and the sync animation share column 0 of the name grid and are bound to
        // opposite values of IsSynchronizing, so exactly one of them shows at a time.
        stateImage.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
        stateImage.SetBinding(Image.SourceProperty,
            new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
        nameGrid.Children.Add(stateImage);

        var synchronizingImage = new Image
        {
            HeightRequest = 16,
            Source = ImageSource.FromFile("synchronizing_animation.gif"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
        nameGrid.Children.Add(synchronizingImage);

        var nameLabel = new Label
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        Grid.SetColumn(nameLabel, 2);
        nameLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        nameLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        nameLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        nameGrid.Children.Add(nameLabel);

        itemGrid.Children.Add(nameGrid);

        // Value and lock icon
        var valueGrid = new Grid
        {
            ColumnSpacing = 0,
            RowSpacing = 0
        };
        Grid.SetColumn(valueGrid, 3);
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

        var valueLabel = new Label
        {
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            HorizontalTextAlignment = TextAlignment.End,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        valueLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
        // A disabled label does not raise its tap, so SelectValue only fires for editable items.
        valueLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
        valueLabel.SetBinding(Label.TextProperty, new Binding("Value"));
        // IsAvailable chooses the value's colour through the converter, with the action text
        // colour passed as its parameter.
        valueLabel.SetBinding(Label.TextColorProperty,
            new Binding("IsAvailable",
                converter: (IValueConverter)FindStaticResource("BoolToColorConverter"),
                converterParameter: FindStaticResource("actionTextColor")));
        var valueTap = new TapGestureRecognizer();
        valueTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SelectValue"));
        valueLabel.GestureRecognizers.Add(valueTap);
        valueGrid.Children.Add(valueLabel);

        var lockImage = new Image
        {
            HeightRequest = 16,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            InputTransparent = true,
            Source = ImageSource.FromFile("lock"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        Grid.SetColumn(lockImage, 2);
        lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
        valueGrid.Children.Add(lockImage);

        itemGrid.Children.Add(valueGrid);

        // Overlay that catches taps on locked items
        var unlockOverlay = new ContentView
        {
            BackgroundColor = Colors.Transparent
        };
        // The overlay spans all five columns and is added last, so it sits above the row; while
        // the item is locked it takes every tap for UnlockCommand, and otherwise the inverted
        // binding makes it input-transparent so row and value taps pass through.
        Grid.SetColumnSpan(unlockOverlay, 5);
        unlockOverlay.SetBinding(VisualElement.InputTransparentProperty,
            new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));
        var unlockTap = new TapGestureRecognizer();
        unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
        unlockOverlay.GestureRecognizers.Add(unlockTap);
        itemGrid.Children.Add(unlockOverlay);

        return itemGrid;
    }

    /// <summary>
    /// Looks in the page's resources first, then in the application's. Returns null when neither
    /// has the key, so each caller's cast passes null to the binding.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }
}

namespace OpticheckMobile.Views;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Setup;

public partial class SetupPage : BasePage
{
    public SetupPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Looks in the page's resources first, then the application's, and returns null when neither
    /// has the key; callers cast the result to IValueConverter, so a missing key leaves the binding
    /// without a converter.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        return null;
    }

    /// <summary>
    /// Builds one date row: caption on the left (1.5 star) and value on the right (1 star), so on a
    /// 250-wide row the caption gets 150 and the value 100.
    /// </summary>
    private Grid CreateDateItemView()
    {
        var itemGrid = new Grid
        {
            ColumnSpacing = 0,
            HeightRequest = 66,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowSpacing = 0,
            VerticalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(1.5, GridUnitType.Star)),
                new ColumnDefinition(GridLength.Star)
            }
        };
        itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

        var itemTap = new TapGestureRecognizer();
        // The source is the page, so the command comes from the page's BindingContext rather than
        // the row item's; the parameter is the row item itself, from the row's own binding
        // context.
        itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
        itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(itemTap);

        var captionGrid = new Grid
        {
            Padding = new Thickness(10, 0, 0, 0),
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(16)),
                new ColumnDefinition(GridLength.Star)
            }
        };
        Grid.SetColumn(captionGrid, 0);

        var stateImage = new Image
        {
            HeightRequest = 16,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        Grid.SetColumn(stateImage, 0);
        // The state icon and the synchronizing animation share column 0, and the inverted
        // IsSynchronizing binding means only one of them is visible at a time.
        stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindResource("invert")));
        stateImage.SetBinding(Image.SourceProperty, new Binding("State", converter: (IValueConverter)FindResource("ItemStateToImgConverter")));
        captionGrid.Children.Add(stateImage);

        var synchronizingImage = new Image
        {
            HeightRequest = 16,
            Source = ImageSource.FromFile("synchronizing_animation.gif"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        Grid.SetColumn(synchronizingImage, 0);
        synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
        captionGrid.Children.Add(synchronizingImage);

        var captionLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        Grid.SetColumn(captionLabel, 1);
        captionLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        captionLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        captionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        captionGrid.Children.Add(captionLabel);

        itemGrid.Children.Add(captionGrid);

        var valueGrid = new Grid
        {
            Padding = new Thickness(0, 0, 20, 0),
            ColumnSpacing = 0,
            RowSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star)
            }
        };
        Grid.SetColumn(valueGrid, 1);

        var datePicker = new DatePicker
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Format = "yyyy-MM-dd"
        };
        Grid.SetRow(datePicker, 0);
        Grid.SetColumn(datePicker, 0);
        datePicker.SetBinding(DatePicker.DateProperty, new Binding("Value"));
        // The picker accepts input only while IsEditable is true; a locked row still has the
        // overlay on top of it.
        datePicker.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
        valueGrid.Children.Add(datePicker);

        var lockImage = new Image
        {
            HeightRequest = 16,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            InputTransparent = true,
            Source = ImageSource.FromFile("lock"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        Grid.SetRow(lockImage, 0);
        Grid.SetColumn(lockImage, 1);
        lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
        valueGrid.Children.Add(lockImage);

        itemGrid.Children.Add(valueGrid);

        var unlockOverlay = new ContentView
        {
            BackgroundColor = Colors.Transparent
        };
        Grid.SetRow(unlockOverlay, 0);
        Grid.SetColumn(unlockOverlay, 0);
        Grid.SetColumnSpan(unlockOverlay, 2);
        // The overlay spans both columns and sits above the row content, so while IsLocked is true
        // it takes every tap and raises UnlockCommand instead of the row's ItemTapped or the date
        // picker; when unlocked it becomes input-transparent and taps reach the row again.
        unlockOverlay.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindResource("invert")));

        var unlockTap = new TapGestureRecognizer();
        unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
        unlockOverlay.GestureRecognizers.Add(unlockTap);

        // Added last so it is drawn on top; adding it before the caption or value grids would
        // leave them above it and let taps through to the picker.
        itemGrid.Children.Add(unlockOverlay);

        return itemGrid;
    }
}

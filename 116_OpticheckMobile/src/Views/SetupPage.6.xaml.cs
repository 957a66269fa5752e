using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using OpticheckMobile.UI.Converters;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Setup;

namespace OpticheckMobile.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SetupPage : BasePage
{
    public SetupPage()
    {
        InitializeComponent();
    }

    private DataTemplate CreateSetupItemTemplate()
    {
        return new DataTemplate(() =>
        {
            var itemGrid = new Grid
            {
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

            var itemTap = new TapGestureRecognizer();
            // The binding uses the page as its source because the row's own binding context is the
            // item, while ItemTapped lives on the page's view model; the item itself is passed as
            // the parameter.
            itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
            itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            itemGrid.GestureRecognizers.Add(itemTap);

            // The first column holds all visible content; the second star column stays empty, so
            // the row keeps a 1.5 to 1 split.
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(1.5, GridUnitType.Star)));
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

            var contentGrid = new Grid
            {
                Padding = new Thickness(10, 0, 20, 0),
                ColumnSpacing = 0,
            };
            Grid.SetColumn(contentGrid, 0);
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(16)));
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

            var stateImage = new Image
            {
                HeightRequest = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 16,
            };
            Grid.SetColumn(stateImage, 0);
            // The state icon and the syncing animation share column 0 and show one at a time,
            // driven by IsSynchronizing and its inverse.
            stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
            stateImage.SetBinding(Image.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
            contentGrid.Children.Add(stateImage);

            var synchronizingImage = new Image
            {
                HeightRequest = 16,
                Source = ImageSource.FromFile("synchronizing_animation.gif"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 16,
            };
            Grid.SetColumn(synchronizingImage, 0);
            synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
            contentGrid.Children.Add(synchronizingImage);

            var textLabel = new Label
            {
                Margin = new Thickness(5, 0, 0, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            Grid.SetColumn(textLabel, 1);
            textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
            textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
            textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            contentGrid.Children.Add(textLabel);

            var lockImage = new Image
            {
                HeightRequest = 16,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                InputTransparent = true,
                Source = ImageSource.FromFile("lock"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 16,
            };
            Grid.SetColumn(lockImage, 2);
            lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
            contentGrid.Children.Add(lockImage);

            itemGrid.Children.Add(contentGrid);

            var unlockArea = new ContentView
            {
                BackgroundColor = Colors.Transparent,
            };
            Grid.SetRow(unlockArea, 0);
            Grid.SetColumn(unlockArea, 0);
            Grid.SetColumnSpan(unlockArea, 2);
            // The overlay spans both columns over the whole row; while IsLocked is true it
            // captures taps for UnlockCommand, otherwise it passes them through to the row's
            // ItemTapped recognizer below.
            unlockArea.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));

            var unlockTap = new TapGestureRecognizer();
            unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
            unlockArea.GestureRecognizers.Add(unlockTap);

            // Added after contentGrid so it sits on top and receives taps first.
            itemGrid.Children.Add(unlockArea);

            return itemGrid;
        });
    }

    /// <summary>
    /// Checks page resources before application resources, so a page key overrides an app-wide key.
    /// Returns null when neither has the key, and the converter casts then pass null to the
    /// bindings.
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

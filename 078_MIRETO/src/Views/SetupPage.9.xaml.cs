/*
 * Builds in code the row that the setup page shows for one setup item, and binds each part of the
 * row to that item or to the page's view model. CreateSetupItemView lays out a five-column grid
 * with a left block for the state and text, a right block for the value and lock icon, and a
 * transparent overlay over the whole row. Converters and colors come from FindStaticResource,
 * which looks in the page's resources before the application's. Depending on whether the item is
 * locked, a tap reaches either the row and value commands or the unlock command.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using HMI.Base.Abstract.Resources.Enumerations;
using MIRETO.Controls;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModels.Setup;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Views
{
    // Provides the user interface for the setup view.
    public partial class SetupPage : BasePage
    {
        // Builds the row shown for a setup item: state icon or synchronizing animation,
        // item text, current value and an overlay that unlocks locked items.
        private View CreateSetupItemView()
        {
            // The row height is fixed at 66, and the background is a dynamic resource, so it
            // follows later changes to "listBackgroundColor".
            var itemGrid = new Grid
            {
                ColumnSpacing = 0,
                HeightRequest = 66,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

            var itemTapped = new TapGestureRecognizer();
            // The row's BindingContext is the setup item, so the command is read from the page's
            // BindingContext through source this, while the "." parameter passes the item itself
            // to ItemTapped.
            itemTapped.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
            itemTapped.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            itemGrid.GestureRecognizers.Add(itemTapped);

            // The five columns are a 24 left margin, an Auto column for the state block (index 1),
            // an 8 gap, a Star column for the value block (index 3) and a 16 right margin.
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

            // State icon, synchronizing animation and item text.
            var stateGrid = new Grid { ColumnSpacing = 0 };
            // Neither image sets a column, so both sit in column 0, the second 16-wide column acts
            // as a gap, and the text goes in column 2.
            Grid.SetColumn(stateGrid, 1);
            stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
            stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
            stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var stateImage = new SvgCachedImage
            {
                DownsampleToViewSize = true,
                HeightRequest = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 16
            };
            // Through the "invert" converter this icon shows only while IsSynchronizing is false,
            // and the animation below shows only while it is true, so at most one of them is
            // visible at a time.
            stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
            stateImage.SetBinding(CachedImage.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
            stateGrid.Children.Add(stateImage);

            var synchronizingImage = new CachedImage
            {
                HeightRequest = 16,
                Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("synchronizing_animation.gif"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 16
            };
            synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
            stateGrid.Children.Add(synchronizingImage);

            var textLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetColumn(textLabel, 2);
            // Font size and color are dynamic resources, so they follow theme changes made after
            // the row is built.
            textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
            textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
            textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
            stateGrid.Children.Add(textLabel);

            itemGrid.Children.Add(stateGrid);

            // Current value and lock icon.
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

            // The value sits in the Star column 0 of the value block and is right-aligned, so it
            // ends just before the 8 gap and the lock icon.
            var valueLabel = new Label
            {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            valueLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
            valueLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
            valueLabel.SetBinding(Label.TextProperty, new Binding("Value"));
            // BoolToColorConverter gets IsAvailable as its value and the "textLightBlue" resource
            // as its parameter.
            valueLabel.SetBinding(Label.TextColorProperty, new Binding(
                "IsAvailable",
                converter: (IValueConverter)FindStaticResource("BoolToColorConverter"),
                converterParameter: FindStaticResource("textLightBlue")));

            var valueTapped = new TapGestureRecognizer();
            // With no source given, SelectValue is resolved on the setup item itself, not on the
            // page's view model.
            valueTapped.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SelectValue"));
            valueLabel.GestureRecognizers.Add(valueTapped);
            valueGrid.Children.Add(valueLabel);

            // InputTransparent lets taps on the lock icon fall through to the elements underneath
            // it.
            var lockImage = new SvgCachedImage
            {
                HeightRequest = 16,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                InputTransparent = true,
                Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://MIRETO.Resources.AccessRights.lock.svg"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 16
            };
            Grid.SetColumn(lockImage, 2);
            lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
            valueGrid.Children.Add(lockImage);

            itemGrid.Children.Add(valueGrid);

            // Overlay that takes taps on locked items to unlock them.
            var unlockOverlay = new ContentView { BackgroundColor = Color.Transparent };
            Grid.SetColumnSpan(unlockOverlay, 5);
            unlockOverlay.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));

            var unlockTapped = new TapGestureRecognizer();
            unlockTapped.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
            unlockOverlay.GestureRecognizers.Add(unlockTapped);

            itemGrid.Children.Add(unlockOverlay);

            return itemGrid;
        }

        /// <summary>
        /// Looks up a resource in the page's own Resources first and falls back to the application
        /// resources when the page has none or lacks the key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources[key];
        }
    }
}

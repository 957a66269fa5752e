/*
 * Builds, in code, the view for one list item of the setup page and returns it as the template's
 * root. An outer two-column grid runs the page view model's ItemTapped command with the item as
 * parameter. Inside it, a padded grid shows a state or synchronizing icon, the item's text and a
 * lock icon. A transparent overlay takes taps only while the item is locked. Both helper lookups
 * iterate parentValues, so it must be set before LoadDataTemplate runs.
 */
using Xamarin.Forms;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;

namespace MIRETO.Views
{
    public partial class SetupPage : global::MIRETO.UI.Pages.Base.BasePage
    {
        private sealed partial class y
        {
            internal object LoadDataTemplate()
            {
                var itemGrid = new Grid
                {
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                // A dynamic resource rather than a fixed colour, so a later change to
                // listBackgroundColor repaints existing items.
                itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

                var itemTapGesture = new TapGestureRecognizer();
                // The source is the SetupPage found among parentValues, so the path reaches the
                // page's BindingContext instead of the item's. The "." parameter then hands the
                // tapped item itself to the command.
                itemTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: FindSetupPage()));
                itemTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                itemGrid.GestureRecognizers.Add(itemTapGesture);

                // The proportions are 1.5 to 1. In a 250-wide row, column 0 gets 150 and column 1
                // gets 100. Only the overlay reaches into column 1.
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var contentGrid = new Grid
                {
                    Padding = new Thickness(10, 0, 20, 0),
                    ColumnSpacing = 0
                };
                Grid.SetColumn(contentGrid, 0);
                // A fixed 16 column matches the 16x16 icons, the star column gives the text the
                // remaining width, and Auto sizes to the lock icon.
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var stateImage = new SvgCachedImage
                {
                    DownsampleToViewSize = true,
                    HeightRequest = 16,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16
                };
                Grid.SetColumn(stateImage, 0);
                // stateImage and synchronizingImage share column 0. Visibility for both comes from
                // IsSynchronizing, through the invert converter here and directly on
                // synchronizingImage below.
                stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
                // The icon is picked from the item's State by the converter, so state changes swap
                // the image without rebuilding the cell.
                stateImage.SetBinding(CachedImage.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
                contentGrid.Children.Add(stateImage);

                var synchronizingImage = new CachedImage
                {
                    HeightRequest = 16,
                    Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("synchronizing_animation.gif"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16
                };
                Grid.SetColumn(synchronizingImage, 0);
                synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
                contentGrid.Children.Add(synchronizingImage);

                var titleLabel = new Label
                {
                    Margin = new Thickness(5, 0, 0, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    LineBreakMode = LineBreakMode.WordWrap,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                Grid.SetColumn(titleLabel, 1);
                // Font size and text colour are dynamic resources, so they follow resource changes
                // after the cell exists.
                titleLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
                titleLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                titleLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
                contentGrid.Children.Add(titleLabel);

                var lockImage = new SvgCachedImage
                {
                    HeightRequest = 16,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    InputTransparent = true,
                    Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://MIRETO.Resources.AccessRights.lock.svg"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16
                };
                // The last, Auto-width column pins the lock icon to the right edge inside the 20
                // right padding.
                Grid.SetColumn(lockImage, 2);
                lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
                contentGrid.Children.Add(lockImage);

                itemGrid.Children.Add(contentGrid);

                // Added after contentGrid, so it lies on top of it across both columns of row 0.
                // When IsLocked is false, it becomes input-transparent and taps fall through to
                // ItemTapped. When it is true, the tap stays here and runs the item's
                // UnlockCommand.
                var unlockOverlay = new ContentView
                {
                    BackgroundColor = Color.Transparent
                };
                Grid.SetRow(unlockOverlay, 0);
                Grid.SetColumn(unlockOverlay, 0);
                Grid.SetColumnSpan(unlockOverlay, 2);
                unlockOverlay.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));

                var unlockTapGesture = new TapGestureRecognizer();
                unlockTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
                unlockOverlay.GestureRecognizers.Add(unlockTapGesture);

                itemGrid.Children.Add(unlockOverlay);
                return itemGrid;
            }

            private SetupPage FindSetupPage()
            {
                // Returns the first SetupPage in parentValues, or null when none is present.
                foreach (object parent in parentValues)
                {
                    if (parent is SetupPage page)
                        return page;
                }
                return null;
            }

            private object FindStaticResource(string key)
            {
                // On each entry, a ResourceDictionary is checked first and then a VisualElement's
                // own Resources, and the first match wins.
                foreach (object parent in parentValues)
                {
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                        return dictionaryValue;
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object elementValue))
                        return elementValue;
                }
                // This is the fallback when no entry holds the key. The ResourceDictionary indexer
                // throws KeyNotFoundException if the application resources lack it too.
                return Application.Current.Resources[key];
            }
        }
    }
}

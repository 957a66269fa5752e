/*
 * Builds the visual tree for one row of a setup list in code. Each row is a tappable grid: the
 * left part shows a state icon or a synchronizing animation next to the item text, and the right
 * part shows a date picker and a lock icon, with an unlock tap layer over both. Most bindings read
 * from the row's item (State, Text, Value, IsEditable, IsLocked, IsSynchronizing, UnlockCommand).
 * The row tap instead targets ItemTapped on the enclosing SetupPage's binding context.
 * LoadDataTemplate depends on FindSetupPage and FindResource, which both walk parentValues in
 * order.
 */
using Xamarin.Forms;

namespace MIRETO.Views {
    public partial class SetupPage : global::MIRETO.UI.Pages.Base.BasePage {
        private sealed partial class ItemTemplateLoader {
            /// <summary>
            /// Creates new controls and gesture recognizers on every call, so no two rows share any
            /// element.
            /// </summary>
            internal object LoadDataTemplate() {
                var itemGrid = new Grid {
                    ColumnSpacing = 0d,
                    HeightRequest = 66d,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0d,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                // A dynamic resource keeps the row background in step with later changes to the
                // "listBackgroundColor" key.
                itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

                var itemTap = new TapGestureRecognizer();
                // The binding source is the page found by FindSetupPage, so the path resolves
                // against the page's binding context rather than the row item.
                itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: FindSetupPage()));
                // The "." path passes the row's own binding context to ItemTapped as the command
                // parameter.
                itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                itemGrid.GestureRecognizers.Add(itemTap);

                // The star widths split the row 1.5 to 1; for example, 250 units of width give 150
                // to the state and text side and 100 to the value side.
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.5d, GridUnitType.Star) });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var stateGrid = new Grid {
                    Padding = new Thickness(10d, 0d, 0d, 0d),
                    ColumnSpacing = 0d
                };
                Grid.SetColumn(stateGrid, 0);
                // The fixed 16-unit column matches the 16 by 16 size of both status images, which
                // share this column.
                stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16d) });
                stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var stateImage = new global::FFImageLoading.Svg.Forms.SvgCachedImage {
                    DownsampleToViewSize = true,
                    HeightRequest = 16d,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16d
                };
                Grid.SetColumn(stateImage, 0);
                // This image is visible through the "invert" converter on IsSynchronizing, while
                // the animation below binds IsSynchronizing directly. If "invert" negates the
                // boolean, only one of the two images shows at a time.
                stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindResource("invert")));
                // The item's State value goes through ItemStateToImgConverter to produce the icon
                // source.
                stateImage.SetBinding(global::FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("State", converter: (IValueConverter)FindResource("ItemStateToImgConverter")));
                stateGrid.Children.Add(stateImage);

                var synchronizingImage = new global::FFImageLoading.Forms.CachedImage {
                    HeightRequest = 16d,
                    Source = (ImageSource)new global::FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("synchronizing_animation.gif"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16d
                };
                Grid.SetColumn(synchronizingImage, 0);
                synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, "IsSynchronizing");
                stateGrid.Children.Add(synchronizingImage);

                var textLabel = new Label {
                    Margin = new Thickness(5d, 0d, 0d, 0d),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    LineBreakMode = LineBreakMode.WordWrap,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                Grid.SetColumn(textLabel, 1);
                // Font size and text color come from dynamic resources, so theme changes reach
                // rows that already exist.
                textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
                textLabel.SetBinding(Label.TextProperty, "Text");
                textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
                stateGrid.Children.Add(textLabel);

                itemGrid.Children.Add(stateGrid);

                var valueGrid = new Grid {
                    Padding = new Thickness(0d, 0d, 20d, 0d),
                    ColumnSpacing = 0d,
                    RowSpacing = 0d
                };
                Grid.SetColumn(valueGrid, 1);
                valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                // The Auto column takes only the width of the lock icon and leaves the rest to the
                // date picker.
                valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var datePicker = new DatePicker {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    Format = "yyyy-MM-dd"
                };
                Grid.SetRow(datePicker, 0);
                Grid.SetColumn(datePicker, 0);
                datePicker.SetBinding(DatePicker.DateProperty, "Value");
                // IsEditable enables or disables the picker separately from the lock overlay.
                datePicker.SetBinding(VisualElement.IsEnabledProperty, "IsEditable");
                valueGrid.Children.Add(datePicker);

                // InputTransparent lets taps on the lock icon pass through to the elements beneath
                // it.
                var lockImage = new global::FFImageLoading.Svg.Forms.SvgCachedImage {
                    HeightRequest = 16d,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    InputTransparent = true,
                    Source = (ImageSource)new global::FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://MIRETO.Resources.AccessRights.lock.svg"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16d
                };
                Grid.SetRow(lockImage, 0);
                Grid.SetColumn(lockImage, 1);
                lockImage.SetBinding(VisualElement.IsVisibleProperty, "IsLocked");
                valueGrid.Children.Add(lockImage);

                itemGrid.Children.Add(valueGrid);

                // The overlay spans both columns of the value grid and is added after it, so it
                // sits on top of the whole row.
                var unlockArea = new ContentView {
                    BackgroundColor = Color.Transparent
                };
                Grid.SetRow(unlockArea, 0);
                Grid.SetColumn(unlockArea, 0);
                Grid.SetColumnSpan(unlockArea, 2);
                // An unlocked item makes the overlay input transparent, so taps reach the picker
                // and the row gesture. A locked item lets the overlay catch taps and run the
                // item's UnlockCommand.
                unlockArea.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindResource("invert")));

                var unlockTap = new TapGestureRecognizer();
                unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, "UnlockCommand");
                unlockArea.GestureRecognizers.Add(unlockTap);

                itemGrid.Children.Add(unlockArea);
                return itemGrid;
            }

            /// <summary>
            /// Returns the first SetupPage in parentValues, or null if none is present.
            /// </summary>
            private SetupPage FindSetupPage() {
                foreach (object parent in parentValues) {
                    var page = parent as SetupPage;
                    if (page != null) {
                        return page;
                    }
                }
                return null;
            }

            /// <summary>
            /// Checks the Resources of each VisualElement in parentValues in order, and the first
            /// match wins.
            /// </summary>
            private object FindResource(string key) {
                foreach (object parent in parentValues) {
                    var element = parent as VisualElement;
                    object value;
                    if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out value)) {
                        return value;
                    }
                }
                // Falls back to application resources; returns null if the key is found nowhere,
                // and the callers' casts then yield a null converter.
                object applicationValue = null;
                if (Application.Current != null && Application.Current.Resources != null) {
                    Application.Current.Resources.TryGetValue(key, out applicationValue);
                }
                return applicationValue;
            }
        }
    }
}

using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace MIRETO.Views {

    public partial class SetupPage : MIRETO.UI.Pages.Base.BasePage {

        private sealed partial class v {
            internal object LoadDataTemplate() {
                var grid = new Grid();
                var nameScope = new global::Xamarin.Forms.Internals.NameScope();
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(grid, nameScope);

                var valueLabel = new Label();
                ((global::Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("valueLabel", valueLabel);
                if (valueLabel.StyleId == null) {
                    valueLabel.StyleId = "valueLabel";
                }

                grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
                grid.ColumnSpacing = 0d;
                grid.HeightRequest = 66d;
                grid.HorizontalOptions = LayoutOptions.FillAndExpand;
                grid.RowSpacing = 0d;
                grid.VerticalOptions = LayoutOptions.FillAndExpand;

                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditValueCommand"));
                grid.GestureRecognizers.Add(tapGestureRecognizer);

                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24d) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16d) });

                var headerGrid = new Grid();
                Grid.SetColumn(headerGrid, 1);
                headerGrid.ColumnSpacing = 0d;
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16d) });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16d) });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var stateImage = new SvgCachedImage();
                Grid.SetColumn(stateImage, 0);
                stateImage.DownsampleToViewSize = true;
                stateImage.HeightRequest = 16d;
                stateImage.SetBinding(VisualElement.IsVisibleProperty,
                    new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
                stateImage.SetBinding(CachedImage.SourceProperty,
                    new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
                stateImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                stateImage.WidthRequest = 16d;
                headerGrid.Children.Add(stateImage);

                var synchronizingImage = new CachedImage();
                Grid.SetColumn(synchronizingImage, 0);
                synchronizingImage.HeightRequest = 16d;
                synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
                synchronizingImage.SetValue(CachedImage.SourceProperty,
                    new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("synchronizing_animation.gif"));
                synchronizingImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                synchronizingImage.WidthRequest = 16d;
                headerGrid.Children.Add(synchronizingImage);

                var textLabel = new Label();
                Grid.SetColumn(textLabel, 2);
                textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
                textLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
                textLabel.LineBreakMode = LineBreakMode.WordWrap;
                textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
                textLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
                headerGrid.Children.Add(textLabel);

                grid.Children.Add(headerGrid);

                var valueGrid = new Grid();
                Grid.SetColumn(valueGrid, 2);
                valueGrid.RowSpacing = 0d;
                valueGrid.VerticalOptions = LayoutOptions.CenterAndExpand;
                valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                valueLabel.SetBinding(Grid.RowSpanProperty,
                    new Binding("Unit", converter: (IValueConverter)FindStaticResource("UnitToRowSpanConverter"), converterParameter: "1"));
                valueLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
                valueLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                valueLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
                valueLabel.SetBinding(Label.TextProperty, new Binding("Value"));
                valueLabel.SetBinding(View.VerticalOptionsProperty,
                    new Binding("Unit", converter: (IValueConverter)FindStaticResource("UnitToVerticalOptionsConverter")));

                var disabledTrigger = new DataTrigger(typeof(Label)) {
                    Binding = new Binding("IsEnabled", source: valueLabel),
                    Value = "False"
                };
                disabledTrigger.Setters.Add(new Setter {
                    Property = Label.TextColorProperty,
                    Value = FindStaticResource("darkGrayTextColor")
                });
                valueLabel.Triggers.Add(disabledTrigger);

                var enabledTrigger = new DataTrigger(typeof(Label)) {
                    Binding = new Binding("IsEnabled", source: valueLabel),
                    Value = "True"
                };
                enabledTrigger.Setters.Add(new Setter {
                    Property = Label.TextColorProperty,
                    Value = FindStaticResource("textLightBlue")
                });
                valueLabel.Triggers.Add(enabledTrigger);

                valueGrid.Children.Add(valueLabel);

                var unitLabel = new Label();
                Grid.SetRow(unitLabel, 1);
                Grid.SetColumn(unitLabel, 0);
                unitLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
                unitLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                unitLabel.HorizontalTextAlignment = TextAlignment.Start;
                unitLabel.SetBinding(Label.TextProperty, new Binding("Unit"));
                unitLabel.SetBinding(Label.TextColorProperty,
                    new Binding("IsEditable",
                        converter: (IValueConverter)FindStaticResource("BoolToColorConverter"),
                        converterParameter: FindStaticResource("textLightBlue")));
                unitLabel.VerticalOptions = LayoutOptions.StartAndExpand;
                unitLabel.VerticalTextAlignment = TextAlignment.Start;
                valueGrid.Children.Add(unitLabel);

                var lockImage = new SvgCachedImage();
                Grid.SetRow(lockImage, 0);
                Grid.SetRowSpan(lockImage, 2);
                Grid.SetColumn(lockImage, 1);
                lockImage.Margin = new Thickness(8d, 0d, 0d, 0d);
                lockImage.HeightRequest = 16d;
                lockImage.HorizontalOptions = LayoutOptions.EndAndExpand;
                lockImage.InputTransparent = true;
                lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
                lockImage.SetValue(CachedImage.SourceProperty,
                    new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://MIRETO.Resources.AccessRights.lock.svg"));
                lockImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                lockImage.WidthRequest = 16d;
                valueGrid.Children.Add(lockImage);

                grid.Children.Add(valueGrid);
                return grid;
            }

            private object FindStaticResource(string key) {
                if (parentValues != null) {
                    foreach (var parent in parentValues) {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var elementValue)) {
                            return elementValue;
                        }
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue)) {
                            return dictionaryValue;
                        }
                    }
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue)) {
                    return applicationValue;
                }
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}

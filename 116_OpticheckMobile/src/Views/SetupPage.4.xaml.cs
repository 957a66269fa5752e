#pragma warning disable

using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.Views
{
    public partial class SetupPage : global::OpticheckMobile.UI.Pages.Base.BasePage
    {
        private sealed partial class bv
        {
            /// <summary>
            /// Builds one settings-list row and returns its root Grid; each call makes a fresh
            /// control tree, so rows never share controls.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var root = new Grid();
                var valueLabel = new Label();

                // The name scope lets the disabled and enabled triggers and any lookup by name
                // find valueLabel inside this row's tree only.
                var nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(root, nameScope);
                ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("valueLabel", valueLabel);
                // StyleId is filled from the registered name only when nothing set it first.
                if (valueLabel.StyleId == null)
                {
                    valueLabel.StyleId = "valueLabel";
                }

                root.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
                root.ColumnSpacing = 0;
                root.HeightRequest = 66;
                root.HorizontalOptions = LayoutOptions.FillAndExpand;
                root.RowSpacing = 0;
                root.VerticalOptions = LayoutOptions.FillAndExpand;

                var tapGesture = new TapGestureRecognizer();
                // The binding path resolves against the row's BindingContext, so each item must
                // expose EditValueCommand for a tap to do anything.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditValueCommand"));
                root.GestureRecognizers.Add(tapGesture);

                // Five columns: 24 left gutter, name area, 8 gap, value area sized to content, 16
                // right gutter.
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

                var headerGrid = new Grid();
                Grid.SetColumn(headerGrid, 1);
                headerGrid.ColumnSpacing = 0;
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var stateImage = new Image();
                Grid.SetColumn(stateImage, 0);
                stateImage.HeightRequest = 16;
                // The state icon and the syncing icon share header column 0; IsSynchronizing shows
                // one and, through the "invert" converter, hides the other, so only one is visible
                // at a time.
                stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
                stateImage.SetBinding(Image.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
                stateImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                stateImage.WidthRequest = 16;
                headerGrid.Children.Add(stateImage);

                var synchronizingImage = new Image();
                Grid.SetColumn(synchronizingImage, 0);
                synchronizingImage.HeightRequest = 16;
                synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
                synchronizingImage.Source = ImageSource.FromFile("synchronizing_animation.gif");
                synchronizingImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                synchronizingImage.WidthRequest = 16;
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

                root.Children.Add(headerGrid);

                var valueGrid = new Grid();
                Grid.SetColumn(valueGrid, 3);
                valueGrid.RowSpacing = 0;
                valueGrid.VerticalOptions = LayoutOptions.CenterAndExpand;
                valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // With the parameter "1", the converter sets how many rows the value spans, so a
                // missing unit can let the value fill both rows instead of leaving the unit row
                // empty.
                valueLabel.SetBinding(Grid.RowSpanProperty, new Binding("Unit", converter: (IValueConverter)FindStaticResource("UnitToRowSpanConverter"), converterParameter: "1"));
                valueLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
                valueLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                valueLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
                valueLabel.LineBreakMode = LineBreakMode.TailTruncation;
                valueLabel.MaxLines = 2;
                valueLabel.SetBinding(Label.TextProperty, new Binding("Value"));
                valueLabel.SetBinding(View.VerticalOptionsProperty, new Binding("Unit", converter: (IValueConverter)FindStaticResource("UnitToVerticalOptionsConverter")));

                // The trigger values are the strings "False" and "True", not bools; the trigger
                // compares them with the bound IsEnabled value, which IsEditable sets.
                var disabledTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsEnabled", source: valueLabel),
                    Value = "False"
                };
                // Static resources are resolved once here, when the row is built, so later changes
                // to these keys do not reach rows that already exist.
                disabledTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = FindStaticResource("darkGrayTextColor")
                });
                valueLabel.Triggers.Add(disabledTrigger);

                var enabledTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsEnabled", source: valueLabel),
                    Value = "True"
                };
                enabledTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = FindStaticResource("actionTextColor")
                });
                valueLabel.Triggers.Add(enabledTrigger);

                valueGrid.Children.Add(valueLabel);

                var unitLabel = new Label();
                // The unit sits in row 1 under the value; the lock icon spans both rows in column
                // 1, so it stays centred whether or not a unit is shown.
                Grid.SetRow(unitLabel, 1);
                Grid.SetColumn(unitLabel, 0);
                unitLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
                unitLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
                unitLabel.HorizontalTextAlignment = TextAlignment.Start;
                unitLabel.SetBinding(Label.TextProperty, new Binding("Unit"));
                // The colour follows IsEditable directly instead of a trigger; actionTextColor is
                // passed as the converter parameter.
                unitLabel.SetBinding(Label.TextColorProperty, new Binding("IsEditable", converter: (IValueConverter)FindStaticResource("BoolToColorConverter"), converterParameter: FindStaticResource("actionTextColor")));
                unitLabel.VerticalOptions = LayoutOptions.StartAndExpand;
                unitLabel.VerticalTextAlignment = TextAlignment.Start;
                valueGrid.Children.Add(unitLabel);

                var lockImage = new Image();
                Grid.SetRow(lockImage, 0);
                Grid.SetRowSpan(lockImage, 2);
                Grid.SetColumn(lockImage, 1);
                lockImage.Margin = new Thickness(8, 0, 0, 0);
                lockImage.HeightRequest = 16;
                lockImage.HorizontalOptions = LayoutOptions.EndAndExpand;
                // InputTransparent lets a tap on the lock icon fall through to the row's tap
                // gesture.
                lockImage.InputTransparent = true;
                lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
                lockImage.Source = ImageSource.FromFile("lock");
                lockImage.VerticalOptions = LayoutOptions.CenterAndExpand;
                lockImage.WidthRequest = 16;
                valueGrid.Children.Add(lockImage);

                root.Children.Add(valueGrid);

                return root;
            }

            /// <summary>
            /// Looks in each parent's resources first, in the order parentValues holds them, then
            /// in the current Application. The first match wins, so a key defined nearer the row
            /// hides the same key higher up.
            /// </summary>
            private object FindStaticResource(string key)
            {
                // A null parentValues skips straight to the application lookup.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
                        {
                            return value;
                        }

                        if (parent is Application application && application.Resources.TryGetValue(key, out var applicationValue))
                        {
                            return applicationValue;
                        }
                    }
                }

                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var currentValue))
                {
                    return currentValue;
                }

                // A missing key throws while the row is being built, so every key used above must
                // exist in one of the searched dictionaries.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}

/*
 * Builds one row of a setup list in code: a wrapping flex layout that shows a state icon or a
 * synchronizing animation, a text label, a value label and a lock icon, all bound to properties of
 * the row's binding context. LoadDataTemplate creates the views, registers the root and the value
 * label in a name scope on the root, and attaches a tap recognizer bound to EditValueCommand. Data
 * triggers set the value label's alignment from the root's wrap state and its color from its
 * enabled state. FindResource supplies converters and colors, searching parentValues first, then
 * the application, and throwing if neither has the key.
 */
namespace MIRETO.Views {
    using System.Collections.Generic;
    using FFImageLoading.Forms;
    using FFImageLoading.Svg.Forms;
    using HMI.Controls.Xamarin.Controls.Layouts;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    
    
    public partial class SetupPage {
        
        private sealed partial class w {
            
            /// <summary>
            /// Each call creates a fresh view tree and returns its root, so every row gets its own
            /// views and triggers.
            /// </summary>
            internal object LoadDataTemplate() {
                var customFlexLayout = new CustomFlexLayout {
                    Padding = new Thickness(24, 0, 16, 0),
                    AlignContent = FlexAlignContent.Center,
                    AlignItems = FlexAlignItems.Center,
                    Direction = FlexDirection.Row,
                    HeightRequest = 66,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    JustifyContent = FlexJustify.SpaceBetween,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Wrap = FlexWrap.Wrap,
                    StyleId = "customFlexLayout"
                };
                // The value label is created early so it can be registered by name next to the
                // root; its bindings and triggers are added further down.
                var stringValueLabel = new Label {
                    BackgroundColor = Color.Transparent,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    StyleId = "stringValueLabel"
                };

                // The scope is attached to the root, so the two registered names belong to this
                // row's tree.
                var nameScope = new NameScope();
                NameScope.SetNameScope(customFlexLayout, nameScope);
                ((INameScope)nameScope).RegisterName("customFlexLayout", customFlexLayout);
                ((INameScope)nameScope).RegisterName("stringValueLabel", stringValueLabel);

                // A dynamic resource is used here, so the background follows later changes to
                // "listBackgroundColor".
                customFlexLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

                var tapGestureRecognizer = new TapGestureRecognizer();
                // The binding has no explicit source, so the command comes from the row's binding
                // context, and a tap anywhere on the root runs it.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditValueCommand"));
                customFlexLayout.GestureRecognizers.Add(tapGestureRecognizer);

                var stateLayout = new StackLayout {
                    Margin = new Thickness(0, 0, 8, 0),
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0
                };

                var stateImage = new SvgCachedImage {
                    DownsampleToViewSize = true,
                    HeightRequest = 16,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16
                };
                // This image and synchronizingImage share one 16x16 slot: this one reads
                // IsSynchronizing through the "invert" converter, the other reads it directly; a
                // missing converter key makes FindResource throw and the row fails to build.
                stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindResource("invert")));
                stateImage.SetBinding(CachedImage.SourceProperty, new Binding("State", converter: (IValueConverter)FindResource("ItemStateToImgConverter")));
                stateLayout.Children.Add(stateImage);

                var synchronizingImage = new CachedImage {
                    HeightRequest = 16,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16
                };
                synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
                // The animation source is set once as a value, not bound, so it is the same for
                // every row.
                synchronizingImage.SetValue(CachedImage.SourceProperty, new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("synchronizing_animation.gif"));
                stateLayout.Children.Add(synchronizingImage);

                var textLabel = new Label {
                    Margin = new Thickness(16, 0, 0, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
                textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
                stateLayout.Children.Add(textLabel);

                customFlexLayout.Children.Add(stateLayout);

                var valueLayout = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0
                };
                // A grow factor of 1 lets the value part take the width left over on the row.
                FlexLayout.SetGrow(valueLayout, 1f);

                stringValueLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
                stringValueLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
                // OneWay means the label only displays Value; changes are made through the tap
                // command, not through this label.
                stringValueLabel.SetBinding(Label.TextProperty, new Binding("Value", BindingMode.OneWay));

                // IsWrapped is read from customFlexLayout itself, not from the binding context:
                // unwrapped, the value is pushed to the right end; wrapped, it fills its line.
                var notWrappedTrigger = new DataTrigger(typeof(Label)) {
                    Binding = new Binding("IsWrapped", source: customFlexLayout),
                    Value = "False"
                };
                notWrappedTrigger.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand });
                stringValueLabel.Triggers.Add(notWrappedTrigger);

                var wrappedTrigger = new DataTrigger(typeof(Label)) {
                    Binding = new Binding("IsWrapped", source: customFlexLayout),
                    Value = "True"
                };
                wrappedTrigger.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
                stringValueLabel.Triggers.Add(wrappedTrigger);

                // These triggers watch the label's own IsEnabled, which follows IsEditable, so
                // non-editable values take "darkGrayTextColor" and editable ones take
                // "textLightBlue".
                var disabledTrigger = new DataTrigger(typeof(Label)) {
                    Binding = new Binding("IsEnabled", source: stringValueLabel),
                    Value = "False"
                };
                // The color is resolved once here, so unlike the dynamic resources above it does
                // not follow later changes to the resource.
                disabledTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("darkGrayTextColor") });
                stringValueLabel.Triggers.Add(disabledTrigger);

                var enabledTrigger = new DataTrigger(typeof(Label)) {
                    Binding = new Binding("IsEnabled", source: stringValueLabel),
                    Value = "True"
                };
                enabledTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("textLightBlue") });
                stringValueLabel.Triggers.Add(enabledTrigger);

                valueLayout.Children.Add(stringValueLabel);

                var lockImage = new SvgCachedImage {
                    Margin = new Thickness(8, 0, 0, 0),
                    HeightRequest = 16,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 16
                };
                lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
                // The lock icon comes from an embedded SVG resource and is visible only while
                // IsLocked is true.
                lockImage.SetValue(CachedImage.SourceProperty, new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://MIRETO.Resources.AccessRights.lock.svg"));
                valueLayout.Children.Add(lockImage);

                customFlexLayout.Children.Add(valueLayout);
                return customFlexLayout;
            }

            /// <summary>
            /// Entries in parentValues are checked in order and the first VisualElement whose
            /// Resources hold the key wins, so if both the page and the application define
            /// "invert", the page's converter is used.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (var parent in parentValues) {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value)) {
                            return value;
                        }
                    }
                }
                // The application's resources are the fallback, checked only after every entry in
                // parentValues has missed.
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue)) {
                    return applicationValue;
                }
                // A key found nowhere stops the template from loading, with the missing key named
                // in the message.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}

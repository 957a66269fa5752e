/*
 * Builds in code the item template for one simulation: an expandable card with a header (name,
 * value and unit, plus an arrow) and a body (min and max range, a slider and an animation). Each
 * simulation item is the card's binding context. Commands bind to the view's own BindingContext
 * and receive the item as their parameter. Data triggers on the item's IsExpanded switch label
 * styles and arrow images, and styles and sizes come from FindResource, which checks the view's
 * resources before the application's.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Controls.Cards;
using HMI.Controls.Xamarin.Controls.Indicators.Views;
using HMI.Controls.Xamarin.Controls.Slider;
using HMI.Controls.Xamarin.Navigation;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelSimulationPlugin.UI.Xamarin.Views
{
    // References

    // Code
    public partial class MainView : MobileView<MobileViewModel>
    {
        /// <summary>
        /// Both arrows are FFImageLoading resource URIs pointing at SVGs embedded in this assembly;
        /// ConvertImageSource turns them into image sources.
        /// </summary>
        private const string ExpandDownArrow = "resource://LevelSimulationPlugin.UI.Xamarin.Resources.expand_down_arrow.svg?assembly=LevelSimulationPlugin.UI.Xamarin";
        private const string ExpandUpArrow = "resource://LevelSimulationPlugin.UI.Xamarin.Resources.expand_up_arrow.svg?assembly=LevelSimulationPlugin.UI.Xamarin";

        // Constructor

        // Properties

        // Methods
        private View CreateSimulationTemplate()
        {
            var card = new ExpandableCard();
            // The card's expanded state follows the item's IsExpanded, the same property the arrow
            // and header-label triggers watch, so all three change together.
            card.SetBinding(ExpandableCard.IsExpandedProperty, new Binding("IsExpanded"));

            // Header: name, value and unit
            var nameLabel = new Label
            {
                FontSize = (double)FindResource("headerTextSize")
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            // A dynamic resource rather than a one-time lookup, so the colour follows any later
            // replacement of the "textColor" resource.
            nameLabel.SetDynamicResource(Label.TextColorProperty, "textColor");

            var editArea = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                Orientation = StackOrientation.Vertical,
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    nameLabel,
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 2,
                        Children =
                        {
                            CreateHeaderValueLabel("ValueString"),
                            CreateHeaderValueLabel("UnitString")
                        }
                    }
                }
            };
            // With source: this, the path is resolved against the view's BindingContext (the view
            // model) rather than the item. The "." parameter passes the item itself, so the
            // command knows which simulation was tapped.
            editArea.SetBinding(TouchEffect.CommandProperty, new Binding("BindingContext.EditSimulationCommand", source: this));
            editArea.SetBinding(TouchEffect.CommandParameterProperty, new Binding("."));

            // Header: expand / collapse arrow
            var arrowImage = new SvgCachedImage
            {
                Aspect = Aspect.AspectFit,
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 30
            };
            // The down arrow is the starting source. Once IsExpanded matches "True", the first
            // trigger shows the up arrow; for "False", the second trigger shows the down arrow.
            arrowImage.SetValue(SvgCachedImage.SourceProperty, ConvertImageSource(ExpandDownArrow));
            arrowImage.Triggers.Add(CreateArrowTrigger("True", ExpandUpArrow));
            arrowImage.Triggers.Add(CreateArrowTrigger("False", ExpandDownArrow));

            var expandArea = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { arrowImage }
            };
            // Tapping the arrow area only runs the view-model command with the item. The card
            // expands or collapses through the IsExpanded binding, not from here.
            expandArea.SetBinding(TouchEffect.CommandProperty, new Binding("BindingContext.ExpandOrCollapseSimulationCommand", source: this));
            expandArea.SetBinding(TouchEffect.CommandParameterProperty, new Binding("."));

            // The edit area stays at the start, and the expand area fills the remaining width. A
            // tap anywhere right of the name therefore reaches the expand command.
            card.HeaderView = new StackLayout
            {
                Margin = new Thickness(4),
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                Children = { editArea, expandArea }
            };

            // Expanded content: range, slider and animation
            var rangeArea = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                Children =
                {
                    CreateRangeColumn("Min", "MinRangeString", LayoutOptions.StartAndExpand),
                    CreateRangeColumn("Max", "MaxRangeString", LayoutOptions.EndAndExpand)
                }
            };

            // The slider's range comes from the item's MinRange and MaxRange, and its position
            // comes from Value. Its command goes to the view model with the item as parameter.
            var slider = new CustomSlider
            {
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            slider.SetBinding(CustomSlider.CommandProperty, new Binding("BindingContext.EnableOrUpdateSimulationCommand", source: this));
            slider.SetBinding(CustomSlider.CommandParameterProperty, new Binding("."));
            slider.SetBinding(CustomSlider.MaxValueProperty, new Binding("MaxRange"));
            slider.SetBinding(CustomSlider.MinValueProperty, new Binding("MinRange"));
            slider.SetBinding(CustomSlider.ValueProperty, new Binding("Value"));

            var animationView = new AnimationView
            {
                HeightRequest = 100,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            animationView.SetBinding(AnimationView.AnimationControllerProperty, new Binding("AnimationController"));

            var animationLabel = new Label
            {
                FontAttributes = FontAttributes.Italic,
                FontSize = (double)FindResource("smallTextSize"),
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            // The caption comes from the view model's shared texts, not from the item, so every
            // card shows the same animation text.
            animationLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Texts.AnimationText.Value", source: this));
            animationLabel.SetDynamicResource(Label.TextColorProperty, "textColor");

            card.ExpandableView = new StackLayout
            {
                Margin = new Thickness(4),
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Children = { rangeArea, slider, animationView, animationLabel }
            };

            return card;
        }

        /// <summary>
        /// Makes a header label bound to the given item path. It uses the "noneditableLabel" style
        /// and switches to "editableLabel" while IsExpanded matches "True". When the trigger stops
        /// matching, the style returns to the one set here.
        /// </summary>
        private Label CreateHeaderValueLabel(string path)
        {
            var label = new Label
            {
                Style = (Style)FindResource("noneditableLabel")
            };
            label.SetBinding(Label.TextProperty, new Binding(path));

            var trigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsExpanded"),
                Value = "True"
            };
            trigger.Setters.Add(new Setter
            {
                Property = VisualElement.StyleProperty,
                Value = FindResource("editableLabel")
            });
            label.Triggers.Add(trigger);

            return label;
        }

        /// <summary>
        /// Makes one range column: a fixed caption ("Min" or "Max"), then the item's value at
        /// valuePath beside its UnitString. The two calls pass StartAndExpand and EndAndExpand,
        /// which push the columns to opposite edges of the row.
        /// </summary>
        private StackLayout CreateRangeColumn(string caption, string valuePath, LayoutOptions horizontalOptions)
        {
            var valueLabel = new Label
            {
                Style = (Style)FindResource("labelStyle")
            };
            valueLabel.SetBinding(Label.TextProperty, new Binding(valuePath));

            var unitLabel = new Label
            {
                Style = (Style)FindResource("labelStyle")
            };
            unitLabel.SetBinding(Label.TextProperty, new Binding("UnitString"));

            return new StackLayout
            {
                HorizontalOptions = horizontalOptions,
                Orientation = StackOrientation.Vertical,
                Spacing = 2,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    new Label
                    {
                        Style = (Style)FindResource("labelStyle"),
                        Text = caption
                    },
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 2,
                        Children = { valueLabel, unitLabel }
                    }
                }
            };
        }

        /// <summary>
        /// Makes a trigger that sets the arrow image to source while IsExpanded equals the given
        /// string. The method is static because it uses no instance resources.
        /// </summary>
        private static DataTrigger CreateArrowTrigger(string isExpanded, string source)
        {
            var trigger = new DataTrigger(typeof(SvgCachedImage))
            {
                Binding = new Binding("IsExpanded"),
                Value = isExpanded
            };
            trigger.Setters.Add(new Setter
            {
                Property = SvgCachedImage.SourceProperty,
                Value = ConvertImageSource(source)
            });
            return trigger;
        }

        private static object ConvertImageSource(string source)
        {
            // Passes the URI string through FFImageLoading's own image-source converter, the same
            // kind of conversion a Source attribute would get in XAML.
            return new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString(source);
        }

        private object FindResource(string key)
        {
            // The view's own dictionary is checked first, so a key defined there wins over the
            // same key at application level. If neither dictionary has the key, the method returns
            // null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        // EventHandler

    }
}

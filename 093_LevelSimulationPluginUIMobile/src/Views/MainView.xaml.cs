/*
 * Builds, in code, the item template for a list of level simulations: each item is an expander
 * whose header shows the simulation's name, value and unit, and whose body holds minimum and
 * maximum labels, a slider and an animation. Controls bind to the item for their data and to the
 * page's own BindingContext (through `source: this`) for commands, read-only mode and shared
 * texts. The constructor assigns the template after `InitializeComponent`, which creates
 * `simulationsLayout`. `FindResource` supplies styles and sizes, looking first in the page's
 * resources and then in the application's.
 */
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Indicators.Views;
using HMI.Controls.Mobile.Controls.Sliders;
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Controls.Shapes;

namespace LevelSimulationPlugin.UI.Mobile.Views;

public partial class MainView : MobileView<MobileViewModel>
{
	public MainView(MobileViewModel viewModel) : base(viewModel)
	{
		InitializeComponent();
		// The factory delegate runs once per item, so each simulation gets its own control tree
		// rather than sharing one.
		BindableLayout.SetItemTemplate(simulationsLayout, new DataTemplate(LoadDataTemplate));
	}

	/// <summary>
	/// Page resources win over application resources with the same key; a key found in neither
	/// yields null, which the `as Style` callers turn into no style but the `(double)` casts below
	/// fail on.
	/// </summary>
	private object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
		{
			return value;
		}
		// `Application.Current` is checked because it can be null, and the lookup must then fall
		// through to null instead of throwing.
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
		{
			return value;
		}
		return null;
	}

	private object LoadDataTemplate()
	{
		Expander expander = new Expander();
		expander.Margin = new Thickness(10.0, 5.0, 10.0, 0.0);
		// Inside the template the BindingContext is the simulation item, so `source: this` plus
		// the `BindingContext.` prefix reaches the page's view model, while the "." parameter
		// hands the command the item itself.
		expander.SetBinding(Expander.CommandProperty, new Binding("BindingContext.ExpandOrCollapseSimulationCommand", source: this));
		expander.SetBinding(Expander.CommandParameterProperty, new Binding("."));
		// In read-only mode the expander ignores input, which also blocks the slider and header
		// tap nested inside it.
		expander.SetBinding(VisualElement.InputTransparentProperty, new Binding("BindingContext.IsReadOnlyMode", source: this));
		// TwoWay writes the user's expand or collapse back to the item's `IsExpanded`, which the
		// header triggers below read.
		expander.SetBinding(Expander.IsExpandedProperty, new Binding("IsExpanded", BindingMode.TwoWay));

		Border border = new Border();
		// The negative top margin pulls the body up 10 units toward the header so the two cards
		// join.
		border.Margin = new Thickness(5.0, -10.0, 5.0, 5.0);
		border.SetDynamicResource(VisualElement.BackgroundColorProperty, "cardButtonBorder");
		border.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(5.0) };

		Grid grid = new Grid();
		grid.Padding = new Thickness(5.0, 15.0, 5.0, 5.0);
		grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");
		// The rows are, from top to bottom: min/max labels at auto height, the 50-unit slider row,
		// the 100-unit animation row, then an auto-height caption. The two star columns split the
		// width equally.
		grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50.0) });
		grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(100.0) });
		grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
		grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
		grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

		VerticalStackLayout minimumStack = new VerticalStackLayout();
		Grid.SetRow(minimumStack, 0);
		Grid.SetColumn(minimumStack, 0);
		// Minimum sits at the start of column 0 and maximum at the end of column 1, so they mark
		// the two ends of the slider below.
		minimumStack.HorizontalOptions = LayoutOptions.Start;
		minimumStack.Spacing = 2.0;
		minimumStack.VerticalOptions = LayoutOptions.Center;

		Label minimumLabel = new Label();
		minimumLabel.Style = FindResource("labelStyle") as Style;
		// Caption texts come from the view model, shared by all items, while the number and unit
		// come from each item.
		minimumLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Texts.MinimumLabel.Value", source: this));
		minimumStack.Children.Add(minimumLabel);

		HorizontalStackLayout minimumValueStack = new HorizontalStackLayout();
		minimumValueStack.Spacing = 2.0;

		Label minimumValueLabel = new Label();
		minimumValueLabel.Style = FindResource("labelStyle") as Style;
		minimumValueLabel.SetBinding(Label.TextProperty, new Binding("MinRangeString"));
		minimumValueStack.Children.Add(minimumValueLabel);

		Label minimumUnitLabel = new Label();
		minimumUnitLabel.Style = FindResource("labelStyle") as Style;
		minimumUnitLabel.SetBinding(Label.TextProperty, new Binding("UnitString"));
		minimumValueStack.Children.Add(minimumUnitLabel);

		minimumStack.Children.Add(minimumValueStack);
		grid.Children.Add(minimumStack);

		VerticalStackLayout maximumStack = new VerticalStackLayout();
		Grid.SetRow(maximumStack, 0);
		Grid.SetColumn(maximumStack, 1);
		maximumStack.HorizontalOptions = LayoutOptions.End;
		maximumStack.Spacing = 2.0;
		maximumStack.VerticalOptions = LayoutOptions.Center;

		Label maximumLabel = new Label();
		maximumLabel.Style = FindResource("labelStyle") as Style;
		maximumLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Texts.MaximumLabel.Value", source: this));
		maximumStack.Children.Add(maximumLabel);

		HorizontalStackLayout maximumValueStack = new HorizontalStackLayout();
		maximumValueStack.Spacing = 2.0;

		Label maximumValueLabel = new Label();
		maximumValueLabel.Style = FindResource("labelStyle") as Style;
		maximumValueLabel.SetBinding(Label.TextProperty, new Binding("MaxRangeString"));
		maximumValueStack.Children.Add(maximumValueLabel);

		Label maximumUnitLabel = new Label();
		maximumUnitLabel.Style = FindResource("labelStyle") as Style;
		maximumUnitLabel.SetBinding(Label.TextProperty, new Binding("UnitString"));
		maximumValueStack.Children.Add(maximumUnitLabel);

		maximumStack.Children.Add(maximumValueStack);
		grid.Children.Add(maximumStack);

		CustomSlider customSlider = new CustomSlider();
		Grid.SetRow(customSlider, 1);
		Grid.SetColumn(customSlider, 0);
		Grid.SetColumnSpan(customSlider, 2);
		// Moving the slider raises the page-level command with the item. The TwoWay `Value`
		// binding writes the new position back to the item, within the item's
		// `MinRange`..`MaxRange`.
		customSlider.SetBinding(CustomSlider.CommandProperty, new Binding("BindingContext.EnableOrUpdateSimulationCommand", source: this));
		customSlider.SetBinding(CustomSlider.CommandParameterProperty, new Binding("."));
		customSlider.HeightRequest = 50.0;
		customSlider.HorizontalOptions = LayoutOptions.Fill;
		customSlider.SetBinding(Slider.MaximumProperty, new Binding("MaxRange"));
		customSlider.SetBinding(Slider.MinimumProperty, new Binding("MinRange"));
		customSlider.SetBinding(Slider.ValueProperty, new Binding("Value", BindingMode.TwoWay));
		grid.Children.Add(customSlider);

		AnimationView animationView = new AnimationView();
		Grid.SetRow(animationView, 2);
		Grid.SetColumn(animationView, 0);
		Grid.SetColumnSpan(animationView, 2);
		// Each item supplies its own animation controller, so each card runs its own animation.
		animationView.SetBinding(AnimationView.AnimationControllerProperty, new Binding("AnimationController"));
		animationView.HeightRequest = 100.0;
		animationView.HorizontalOptions = LayoutOptions.Fill;
		grid.Children.Add(animationView);

		Label animationLabel = new Label();
		Grid.SetRow(animationLabel, 3);
		Grid.SetColumn(animationLabel, 0);
		Grid.SetColumnSpan(animationLabel, 2);
		animationLabel.FontAttributes = FontAttributes.Italic;
		// Unboxing with `(double)` requires the resource to exist and be a double, unlike the `as
		// Style` lookups.
		animationLabel.FontSize = (double)FindResource("smallTextSize");
		animationLabel.HorizontalOptions = LayoutOptions.Center;
		animationLabel.SetBinding(Label.TextProperty, new Binding("BindingContext.Texts.AnimationText.Value", source: this));
		animationLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
		grid.Children.Add(animationLabel);

		border.Content = grid;
		expander.Content = border;

		Border headerBorder = new Border();
		headerBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "cardButtonBorder");
		headerBorder.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(5.0) };

		Grid headerGrid = new Grid();
		headerGrid.Padding = new Thickness(5.0, 7.0, 5.0, 7.0);
		headerGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");
		headerGrid.ColumnSpacing = 10.0;
		headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
		// The header has a flexible text column and a fixed 30-unit column sized for the 30×30
		// arrow image.
		headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30.0) });

		VerticalStackLayout headerStack = new VerticalStackLayout();
		Grid.SetColumn(headerStack, 0);
		headerStack.HorizontalOptions = LayoutOptions.Start;
		headerStack.Spacing = 2.0;
		headerStack.VerticalOptions = LayoutOptions.Center;

		TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
		// The tap recognizer is on the text stack only, so tapping the arrow column does not start
		// editing.
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditSimulationCommand", source: this));
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		headerStack.GestureRecognizers.Add(tapGestureRecognizer);

		Label nameLabel = new Label();
		nameLabel.FontSize = (double)FindResource("headerTextSize");
		nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
		nameLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
		headerStack.Children.Add(nameLabel);

		HorizontalStackLayout valueStack = new HorizontalStackLayout();
		valueStack.Spacing = 2.0;

		Label valueLabel = new Label();
		valueLabel.Style = FindResource("noneditableLabel") as Style;
		valueLabel.SetBinding(Label.TextProperty, new Binding("ValueString"));
		// While the item is expanded the value label switches to the editable style. When the
		// trigger no longer applies, the non-editable style set above returns.
		valueLabel.Triggers.Add(new DataTrigger(typeof(Label))
		{
			Binding = new Binding("IsExpanded"),
			Value = "True",
			Setters =
			{
				new Setter
				{
					Property = VisualElement.StyleProperty,
					Value = FindResource("editableLabel")
				}
			}
		});
		valueStack.Children.Add(valueLabel);

		Label unitLabel = new Label();
		unitLabel.Style = FindResource("noneditableLabel") as Style;
		unitLabel.SetBinding(Label.TextProperty, new Binding("UnitString"));
		// Same swap as for the value label, so the unit and the value always share one style.
		unitLabel.Triggers.Add(new DataTrigger(typeof(Label))
		{
			Binding = new Binding("IsExpanded"),
			Value = "True",
			Setters =
			{
				new Setter
				{
					Property = VisualElement.StyleProperty,
					Value = FindResource("editableLabel")
				}
			}
		});
		valueStack.Children.Add(unitLabel);

		headerStack.Children.Add(valueStack);
		headerGrid.Children.Add(headerStack);

		Image image = new Image();
		Grid.SetRow(image, 0);
		Grid.SetColumn(image, 1);
		image.Aspect = Aspect.AspectFit;
		image.HeightRequest = 30.0;
		image.HorizontalOptions = LayoutOptions.End;
		// The down arrow is also the initial source, shown before any trigger applies.
		image.Source = ImageSource.FromFile("expand_down_arrow");
		image.VerticalOptions = LayoutOptions.Center;
		image.WidthRequest = 30.0;
		// The two triggers pick the arrow from `IsExpanded`: up when expanded, down when
		// collapsed.
		image.Triggers.Add(new DataTrigger(typeof(Image))
		{
			Binding = new Binding("IsExpanded"),
			Value = "True",
			Setters =
			{
				new Setter
				{
					Property = Image.SourceProperty,
					Value = ImageSource.FromFile("expand_up_arrow")
				}
			}
		});
		image.Triggers.Add(new DataTrigger(typeof(Image))
		{
			Binding = new Binding("IsExpanded"),
			Value = "False",
			Setters =
			{
				new Setter
				{
					Property = Image.SourceProperty,
					Value = ImageSource.FromFile("expand_down_arrow")
				}
			}
		});
		headerGrid.Children.Add(image);

		headerBorder.Content = headerGrid;
		// The header stays visible when collapsed, and the body built above is shown only while
		// expanded.
		expander.Header = headerBorder;
		// The expander is the root of each item's visual tree, returned to the `DataTemplate`
		// factory.
		return expander;
	}
}

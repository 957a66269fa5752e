/*
 * Builds a Material-style text entry in code, with its own underline, an optional password
 * visibility toggle and an optional min/max hint row, all driven by bindable properties on the
 * control. Every inner element binds to the control itself as source, so the control's
 * BindingContext stays free for the page that uses it. User edits flow out through the two-way
 * Text property, and focus or text changes run ValidateCommand. The caller reports the result
 * through IsInputValid, which switches the text, placeholder, underline and hint labels to the
 * invalid colors.
 */
using HMI.Controls.Mobile.Behaviors;
using HMI.Controls.Mobile.Controls.Indicators;
using HMI.Controls.Mobile.Converters;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.TextEditors
{
	public partial class ValidatableMaterialEntry : ContentView
	{
		/// <summary>
		/// Set to this instance and registered as "control" in the name scope during
		/// InitializeComponent.
		/// </summary>
		private ValidatableMaterialEntry control;

		/// <summary>
		/// The inner Material entry, which receives the forwarded text, font, keyboard, length and
		/// password settings.
		/// </summary>
		private CustomMaterialEntry entry;

		/// <summary>
		/// Password toggle placed in column 1 over the right end of the entry; its Hidden value
		/// follows IsPassword.
		/// </summary>
		private VisibilityIndicator eye;

		/// <summary>
		/// Applied only to the inner entry's background, not to this view's own background.
		/// </summary>
		public static BindableProperty BackgroundColorProperty = BindableProperty.Create("BackgroundColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// Defaults to true, so nothing looks invalid before validation runs; false fires the data
		/// triggers that switch to InvalidTextColor and InvalidUnderlineColor.
		/// </summary>
		public static BindableProperty IsInputValidProperty = BindableProperty.Create("IsInputValid", typeof(bool), typeof(ValidatableMaterialEntry), true, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty PlaceholderColorProperty = BindableProperty.Create("PlaceholderColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// Drives both the visibility of the min/max labels and the height of the third grid row,
		/// which the row converter computes with "20" as its parameter.
		/// </summary>
		public static BindableProperty IsRangeHintVisibleProperty = BindableProperty.Create("IsRangeHintVisible", typeof(bool), typeof(ValidatableMaterialEntry), false, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty MaxValueLabelProperty = BindableProperty.Create("MaxValueLabel", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty MinValueLabelProperty = BindableProperty.Create("MinValueLabel", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty InvalidTextColorProperty = BindableProperty.Create("InvalidTextColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// The only two-way property, so text typed into the inner entry is written back here and
		/// reaches the caller's binding.
		/// </summary>
		public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(ValidatableMaterialEntry), null, BindingMode.TwoWay, null, null, null, null, null);

		/// <summary>
		/// Like MaxLength and ReturnType, the default is copied from the Entry or InputView
		/// property, so leaving it unset keeps the inner entry at its own default.
		/// </summary>
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(ValidatableMaterialEntry), Entry.FontSizeProperty.DefaultValue, BindingMode.OneWay, null, null, null, null, null);

		public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create("HorizontalTextAlignment", typeof(TextAlignment), typeof(ValidatableMaterialEntry), TextAlignment.Start, BindingMode.OneWay, null, null, null, null, null);

		public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create("VerticalTextAlignment", typeof(TextAlignment), typeof(ValidatableMaterialEntry), TextAlignment.Center, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// Color of the custom underline row; the entry's native underline is turned off, so only
		/// this line is drawn.
		/// </summary>
		public static BindableProperty UnderlineColorProperty = BindableProperty.Create("UnderlineColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty InvalidUnderlineColorProperty = BindableProperty.Create("InvalidUnderlineColor", typeof(Color), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// Shows the eye and sizes the second grid column through the column converter, whose
		/// default unit type is Auto.
		/// </summary>
		public static BindableProperty HasPasswordIndicatorProperty = BindableProperty.Create("HasPasswordIndicator", typeof(bool), typeof(ValidatableMaterialEntry), false, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// Bound to both the entry's IsPassword and the eye's Hidden, so text masking and the eye
		/// icon read the same value.
		/// </summary>
		public static BindableProperty IsPasswordProperty = BindableProperty.Create("IsPassword", typeof(bool), typeof(ValidatableMaterialEntry), false, BindingMode.OneWay, null, null, null, null, null);

		public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create("MaxLength", typeof(int), typeof(ValidatableMaterialEntry), InputView.MaxLengthProperty.DefaultValue, BindingMode.OneWay, null, null, null, null, null);

		public static readonly BindableProperty KeyboardProperty = BindableProperty.Create("Keyboard", typeof(Keyboard), typeof(ValidatableMaterialEntry), Keyboard.Default, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty ClearValidationCommandProperty = BindableProperty.Create("ClearValidationCommand", typeof(ICommand), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// Run by two EventToCommandBehavior instances on the inner entry, one for Focused and one
		/// for TextChanged, each passing ValidateCommandParameter.
		/// </summary>
		public static BindableProperty ValidateCommandProperty = BindableProperty.Create("ValidateCommand", typeof(ICommand), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		public static BindableProperty ValidateCommandParameterProperty = BindableProperty.Create("ValidateCommandParameter", typeof(object), typeof(ValidatableMaterialEntry), null, BindingMode.OneWay, null, null, null, null, null);

		public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create("ReturnType", typeof(ReturnType), typeof(ValidatableMaterialEntry), Entry.ReturnTypeProperty.DefaultValue, BindingMode.OneWay, null, null, null, null, null);

		/// <summary>
		/// Hides the inherited property with new; setting BackgroundColor through a VisualElement
		/// reference sets the base property instead, which is not forwarded to the entry.
		/// </summary>
		public new Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
		public bool IsInputValid { get => (bool)GetValue(IsInputValidProperty); set => SetValue(IsInputValidProperty, value); }
		public Color PlaceholderColor { get => (Color)GetValue(PlaceholderColorProperty); set => SetValue(PlaceholderColorProperty, value); }
		public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
		public bool IsRangeHintVisible { get => (bool)GetValue(IsRangeHintVisibleProperty); set => SetValue(IsRangeHintVisibleProperty, value); }
		public string MaxValueLabel { get => (string)GetValue(MaxValueLabelProperty); set => SetValue(MaxValueLabelProperty, value); }
		public string MinValueLabel { get => (string)GetValue(MinValueLabelProperty); set => SetValue(MinValueLabelProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
		public Color InvalidTextColor { get => (Color)GetValue(InvalidTextColorProperty); set => SetValue(InvalidTextColorProperty, value); }
		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
		public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
		public Color UnderlineColor { get => (Color)GetValue(UnderlineColorProperty); set => SetValue(UnderlineColorProperty, value); }
		public Color InvalidUnderlineColor { get => (Color)GetValue(InvalidUnderlineColorProperty); set => SetValue(InvalidUnderlineColorProperty, value); }
		public bool HasPasswordIndicator { get => (bool)GetValue(HasPasswordIndicatorProperty); set => SetValue(HasPasswordIndicatorProperty, value); }
		public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
		public int MaxLength { get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
		public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }
		public ICommand ClearValidationCommand { get => (ICommand)GetValue(ClearValidationCommandProperty); set => SetValue(ClearValidationCommandProperty, value); }
		public ICommand ValidateCommand { get => (ICommand)GetValue(ValidateCommandProperty); set => SetValue(ValidateCommandProperty, value); }
		public object ValidateCommandParameter { get => GetValue(ValidateCommandParameterProperty); set => SetValue(ValidateCommandParameterProperty, value); }
		public ReturnType ReturnType { get => (ReturnType)GetValue(ReturnTypeProperty); set => SetValue(ReturnTypeProperty, value); }

		/// <summary>
		/// The whole visual tree is built by InitializeComponent, so properties set later reach the
		/// inner views only through their bindings.
		/// </summary>
		public ValidatableMaterialEntry()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds a three-row grid: row 0 holds the entry across both columns with the eye in
		/// column 1 drawn over it, row 1 the underline, and row 2 the range labels. Assigning
		/// control, entry and eye satisfies the MemberNotNull attributes. Every binding uses this
		/// as its source. The underline's HeightRequest goes from 1 to 2 while the entry is
		/// focused. When IsInputValid is false, the entry text, placeholder and both labels take
		/// InvalidTextColor, and the underline takes InvalidUnderlineColor; otherwise the labels
		/// use the cardDescriptionColor dynamic resource.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.MemberNotNull("control")]
		[global::System.Diagnostics.CodeAnalysis.MemberNotNull("entry")]
		[global::System.Diagnostics.CodeAnalysis.MemberNotNull("eye")]
		private void InitializeComponent()
		{
			Binding ControlBinding(string path) => new Binding(path, source: this);

			var entryView = new CustomMaterialEntry();
			var visibilityIndicator = new VisibilityIndicator();

			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("control", this);
			if (StyleId == null)
				StyleId = "control";
			nameScope.RegisterName("entry", entryView);
			if (entryView.StyleId == null)
				entryView.StyleId = "entry";
			nameScope.RegisterName("eye", visibilityIndicator);
			if (visibilityIndicator.StyleId == null)
				visibilityIndicator.StyleId = "eye";
			control = this;
			entry = entryView;
			eye = visibilityIndicator;

			var resources = new ResourceDictionary();
			var columnConverter = new BooleanToGridColumnWidthConverter { DefaultColumnWidthUnitType = GridUnitType.Auto };
			resources.Add("booleanToGridColumnConverter", columnConverter);
			var rowConverter = new BooleanToGridRowHeightConverter { DefaultRowHeightUnitType = GridUnitType.Auto };
			resources.Add("booleanToGridRowConverter", rowConverter);
			Resources = resources;

			HorizontalOptions = LayoutOptions.Start;
			VerticalOptions = LayoutOptions.Start;

			var grid = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};

			grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
			var indicatorColumn = new ColumnDefinition();
			indicatorColumn.SetBinding(ColumnDefinition.WidthProperty,
				new Binding("HasPasswordIndicator", converter: columnConverter, source: this));
			grid.ColumnDefinitions.Add(indicatorColumn);

			grid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
			grid.RowDefinitions.Add(new RowDefinition(new GridLength(1.0, GridUnitType.Absolute)));
			var rangeHintRow = new RowDefinition();
			rangeHintRow.SetBinding(RowDefinition.HeightProperty,
				new Binding("IsRangeHintVisible", converter: rowConverter, converterParameter: "20", source: this));
			grid.RowDefinitions.Add(rangeHintRow);

			// Text entry
			Grid.SetRow(entryView, 0);
			Grid.SetColumn(entryView, 0);
			Grid.SetColumnSpan(entryView, 2);
			entryView.SetBinding(VisualElement.BackgroundColorProperty, ControlBinding("BackgroundColor"));
			entryView.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
			entryView.SetBinding(Entry.FontSizeProperty, ControlBinding("FontSize"));
			entryView.HasPadding = false;
			entryView.HasUnderline = false;
			entryView.HeightRequest = 50.0;
			entryView.HorizontalOptions = LayoutOptions.Fill;
			entryView.SetBinding(Entry.HorizontalTextAlignmentProperty, ControlBinding("HorizontalTextAlignment"));
			entryView.SetBinding(Entry.IsPasswordProperty, ControlBinding("IsPassword"));
			entryView.SetBinding(Entry.KeyboardProperty, ControlBinding("Keyboard"));
			entryView.SetBinding(InputView.MaxLengthProperty, ControlBinding("MaxLength"));
			entryView.SetBinding(Entry.PlaceholderProperty, ControlBinding("Placeholder"));
			entryView.SetBinding(Entry.PlaceholderColorProperty, ControlBinding("PlaceholderColor"));
			entryView.SetBinding(Entry.ReturnTypeProperty, ControlBinding("ReturnType"));
			entryView.SetBinding(Entry.TextProperty, ControlBinding("Text"));
			entryView.SetBinding(Entry.TextColorProperty, ControlBinding("TextColor"));
			entryView.VerticalOptions = LayoutOptions.Fill;
			entryView.SetBinding(Entry.VerticalTextAlignmentProperty, ControlBinding("VerticalTextAlignment"));
			entryView.SetValue(VisualElement.VisualProperty, new VisualTypeConverter().ConvertFromInvariantString("Material"));

			var focusedBehavior = new EventToCommandBehavior();
			focusedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, ControlBinding("ValidateCommand"));
			focusedBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, ControlBinding("ValidateCommandParameter"));
			focusedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "Focused");
			entryView.Behaviors.Add(focusedBehavior);

			var textChangedBehavior = new EventToCommandBehavior();
			textChangedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, ControlBinding("ValidateCommand"));
			textChangedBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, ControlBinding("ValidateCommandParameter"));
			textChangedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "TextChanged");
			entryView.Behaviors.Add(textChangedBehavior);

			var invalidEntryTrigger = new DataTrigger(typeof(CustomMaterialEntry))
			{
				Binding = ControlBinding("IsInputValid"),
				Value = "False"
			};
			invalidEntryTrigger.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = ControlBinding("InvalidTextColor") });
			invalidEntryTrigger.Setters.Add(new Setter { Property = Entry.PlaceholderColorProperty, Value = ControlBinding("InvalidTextColor") });
			entryView.Triggers.Add(invalidEntryTrigger);
			grid.Children.Add(entryView);

			// Password visibility toggle
			Grid.SetRow(visibilityIndicator, 0);
			Grid.SetColumn(visibilityIndicator, 1);
			visibilityIndicator.Margin = new Thickness(10.0, 0.0, 0.0, 0.0);
			visibilityIndicator.SetBinding(VisibilityIndicator.HiddenProperty, ControlBinding("IsPassword"));
			visibilityIndicator.HorizontalOptions = LayoutOptions.Start;
			visibilityIndicator.SetBinding(VisualElement.IsVisibleProperty, ControlBinding("HasPasswordIndicator"));
			visibilityIndicator.VerticalOptions = LayoutOptions.Center;
			grid.Children.Add(visibilityIndicator);

			// Underline
			var underline = new ContentView();
			Grid.SetRow(underline, 1);
			Grid.SetColumnSpan(underline, 2);
			underline.SetBinding(VisualElement.BackgroundColorProperty, ControlBinding("UnderlineColor"));
			underline.HeightRequest = 1.0;

			var focusedTrigger = new DataTrigger(typeof(ContentView))
			{
				Binding = new Binding("IsFocused", source: entryView),
				Value = "True"
			};
			focusedTrigger.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 2.0 });
			underline.Triggers.Add(focusedTrigger);

			var invalidUnderlineTrigger = new DataTrigger(typeof(ContentView))
			{
				Binding = ControlBinding("IsInputValid"),
				Value = "False"
			};
			invalidUnderlineTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = ControlBinding("InvalidUnderlineColor") });
			underline.Triggers.Add(invalidUnderlineTrigger);
			grid.Children.Add(underline);

			// Range hint
			var rangeGrid = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(GridLength.Star)
				},
				RowDefinitions =
				{
					new RowDefinition(GridLength.Star)
				}
			};
			Grid.SetRow(rangeGrid, 2);
			Grid.SetColumnSpan(rangeGrid, 2);
			rangeGrid.SetBinding(VisualElement.IsVisibleProperty, ControlBinding("IsRangeHintVisible"));

			var minLabel = new Label
			{
				FontSize = 13.0,
				HorizontalOptions = LayoutOptions.Fill,
				HorizontalTextAlignment = TextAlignment.Start,
				LineBreakMode = LineBreakMode.TailTruncation
			};
			Grid.SetColumn(minLabel, 0);
			minLabel.SetDynamicResource(VisualElement.StyleProperty, "labelStyle");
			minLabel.SetBinding(Label.TextProperty, ControlBinding("MinValueLabel"));
			minLabel.SetDynamicResource(Label.TextColorProperty, "cardDescriptionColor");
			minLabel.VerticalTextAlignment = TextAlignment.Center;

			var invalidMinTrigger = new DataTrigger(typeof(Label))
			{
				Binding = ControlBinding("IsInputValid"),
				Value = "False"
			};
			invalidMinTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = ControlBinding("InvalidTextColor") });
			minLabel.Triggers.Add(invalidMinTrigger);
			rangeGrid.Children.Add(minLabel);

			var maxLabel = new Label
			{
				FontSize = 13.0,
				HorizontalOptions = LayoutOptions.End,
				HorizontalTextAlignment = TextAlignment.Start,
				LineBreakMode = LineBreakMode.TailTruncation
			};
			Grid.SetColumn(maxLabel, 1);
			maxLabel.SetDynamicResource(VisualElement.StyleProperty, "labelStyle");
			maxLabel.SetBinding(Label.TextProperty, ControlBinding("MaxValueLabel"));
			maxLabel.SetDynamicResource(Label.TextColorProperty, "cardDescriptionColor");
			maxLabel.VerticalTextAlignment = TextAlignment.Center;

			var invalidMaxTrigger = new DataTrigger(typeof(Label))
			{
				Binding = ControlBinding("IsInputValid"),
				Value = "False"
			};
			invalidMaxTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = ControlBinding("InvalidTextColor") });
			maxLabel.Triggers.Add(invalidMaxTrigger);
			rangeGrid.Children.Add(maxLabel);

			grid.Children.Add(rangeGrid);

			Content = grid;
		}
	}
}

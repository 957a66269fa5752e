/*
 * Builds the settings screen in code as a scroll view around a vertical stack that holds a
 * seven-row grid, with one row per setting. Static helpers compose each row: CreateSection wraps
 * content and can add a separator, CreateSwitchRow builds on CreateRowLayout and CreateTextLabel,
 * and CreateDecimalButton and CreateTransferItem supply the decimals and import/export rows. All
 * texts, toggle states, commands and decimal highlights are bound by path to the SettingsViewModel
 * that the constructor assigns, while fonts and most colors are dynamic resources, so they follow
 * resource changes without a rebuild.
 */
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Controls;
using HMI.Controls.Xamarin.Converters;
using MIRETO.UI.Pages.Base;
using MIRETO.UI.ViewModels;
using MIRETO.Views.Converters;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace MIRETO.UI.Pages
{
	[XamlFilePath("Views\\SettingsPage.xaml")]
	public partial class SettingsPage : BasePage
	{
		public SettingsPage ()
		{
			InitializeComponent ();
			// The bindings created during construction resolve only once this context is assigned,
			// and child elements inherit it from the page. GetService returns null for an
			// unregistered type, and then every binding stays unresolved.
			BindingContext = App.ServiceProvider.GetService<SettingsViewModel> ();
		}

		private void InitializeComponent ()
		{
			AutomationId = "SettingsView";
			// A dynamic resource is re-read whenever the named resource changes, so a theme switch
			// repaints the page in place.
			SetDynamicResource (VisualElement.BackgroundColorProperty, "backgroundColor");

			// Each converter is created once. It is registered in the scroll view's resources and
			// also passed directly to all five decimal buttons, so every button shares the same
			// instance.
			var selectedDecimalsToBackgroundColor = new SelectedDecimalsToBackgroundColor ();
			var selectedDecimalsToTextColor = new SelectedDecimalsToTextColor ();

			var scrollView = new ScrollView ();
			scrollView.Resources.Add ("SelectedDecimalsToBackgroundColor", selectedDecimalsToBackgroundColor);
			scrollView.Resources.Add ("SelectedDecimalsToTextColor", selectedDecimalsToTextColor);
			scrollView.Resources.Add ("InverseBooleanConverter", new InverseBooleanConverter ());

			var contentLayout = new StackLayout {
				Orientation = StackOrientation.Vertical,
				Spacing = 0d
			};
			contentLayout.SetDynamicResource (VisualElement.BackgroundColorProperty, "listBackgroundColor");

			var settingsGrid = new Grid ();
			// The heights are fixed and match the row indexes used below. Row 2 gets 80 so it can
			// hold the decimals caption above the 50-high buttons.
			foreach (var height in new[] { 60d, 60d, 80d, 60d, 60d, 60d, 60d })
				settingsGrid.RowDefinitions.Add (new RowDefinition { Height = new GridLength (height) });

			// Large font
			var largeFontSection = CreateSection (CreateSwitchRow ("LargeFontText", "IsLargeFontEnabled", new Thickness (20d, 0d, 20d, 0d)), true);
			Grid.SetRow (largeFontSection, 0);
			settingsGrid.Children.Add (largeFontSection);

			// Theme
			var themeGrid = new Grid {
				Margin = new Thickness (20d, 0d, 20d, 0d),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			// The two star columns split whatever width the fixed 24 column leaves. With 320
			// available, 296 remains, giving about 99 and 197.
			themeGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1d, GridUnitType.Star) });
			themeGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2d, GridUnitType.Star) });
			themeGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (24d) });
			var themeTap = new TapGestureRecognizer ();
			// The recognizer sits on the whole grid, so a tap on either label runs ThemeCommand,
			// which gets no parameter.
			themeTap.SetBinding (TapGestureRecognizer.CommandProperty, "ThemeCommand");
			themeGrid.GestureRecognizers.Add (themeTap);

			var themeLabel = CreateTextLabel ("ThemeText");
			// This keeps the caption on one line inside the narrow first column.
			themeLabel.LineBreakMode = LineBreakMode.NoWrap;
			themeLabel.MaxLines = 1;
			Grid.SetColumn (themeLabel, 0);
			themeGrid.Children.Add (themeLabel);

			var currentThemeLabel = new Label {
				Margin = new Thickness (0d, 0d, 10d, 0d),
				HorizontalOptions = LayoutOptions.EndAndExpand,
				HorizontalTextAlignment = TextAlignment.End,
				LineBreakMode = LineBreakMode.TailTruncation,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			currentThemeLabel.SetDynamicResource (Label.FontSizeProperty, "mainMenuTextSize");
			currentThemeLabel.SetBinding (Label.TextProperty, "CurrentThemeString");
			currentThemeLabel.SetDynamicResource (Label.TextColorProperty, "textLightBlue");
			Grid.SetColumn (currentThemeLabel, 1);
			// Spanning into the 24-wide column gives the current theme name that extra room before
			// it truncates.
			Grid.SetColumnSpan (currentThemeLabel, 2);
			themeGrid.Children.Add (currentThemeLabel);

			var themeSection = CreateSection (themeGrid, true);
			Grid.SetRow (themeSection, 1);
			settingsGrid.Children.Add (themeSection);

			// Decimals
			var decimalsLayout = new StackLayout {
				Margin = new Thickness (20d, 0d, 20d, 0d),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			var decimalsLabel = CreateTextLabel ("DecimalsText");
			decimalsLabel.Margin = new Thickness (0d);
			decimalsLayout.Children.Add (decimalsLabel);

			// The cast below picks the running platform's value. With five 50-wide buttons the row
			// is 250 wide on Android and 5×50 + 4×20 = 330 on iOS.
			var digitsSpacing = new OnPlatform<double> {
				Android = 0d,
				WinPhone = 20d,
				iOS = 20d
			};
			var digitsLayout = new StackLayout {
				Margin = new Thickness (0d),
				HorizontalOptions = LayoutOptions.Start,
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.EndAndExpand,
				Spacing = (double)digitsSpacing
			};
			// Each digit string serves both as the button text and as the parameter passed to
			// DigitSelectedCommand.
			foreach (var digit in new[] { "0", "1", "2", "3", "4" })
				digitsLayout.Children.Add (CreateDecimalButton (digit, selectedDecimalsToBackgroundColor, selectedDecimalsToTextColor));
			decimalsLayout.Children.Add (digitsLayout);

			var decimalsSection = CreateSection (decimalsLayout, true);
			Grid.SetRow (decimalsSection, 2);
			settingsGrid.Children.Add (decimalsSection);

			// Logging
			var loggingSection = CreateSection (CreateSwitchRow ("LoggingEnabledText", "IsLoggingEnabled", new Thickness (20d, 10d, 20d, 0d)), true);
			Grid.SetRow (loggingSection, 3);
			settingsGrid.Children.Add (loggingSection);

			// Simulation mode
			var simulationSection = CreateSection (CreateSwitchRow ("SimulationModeText", "IsSimulationActive", new Thickness (20d, 0d, 20d, 0d)), true);
			Grid.SetRow (simulationSection, 4);
			settingsGrid.Children.Add (simulationSection);

			// Password manager
			var passwordManagerRow = CreateRowLayout (new Thickness (20d, 0d, 20d, 0d));
			passwordManagerRow.Children.Add (CreateTextLabel ("PasswordManagerText"));
			// No separator is added here, and this row has no command or toggle, only a bound
			// caption.
			var passwordManagerSection = CreateSection (passwordManagerRow, false);
			Grid.SetRow (passwordManagerSection, 5);
			settingsGrid.Children.Add (passwordManagerSection);

			// Import / export
			var transferGrid = new Grid {
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			// The transfer grid goes into row 6 without CreateSection, so it draws its own
			// separator in its Auto second row.
			Grid.SetRow (transferGrid, 6);
			transferGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Star });
			transferGrid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			transferGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
			// The 1-wide divider sits in the Auto middle column, and the import and export items
			// split the remaining width equally.
			transferGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
			transferGrid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });

			transferGrid.Children.Add (CreateTransferItem ("ImportCommand", "resource://MIRETO.Resources.Settings.import_icon.svg", "ImportText", 0));

			var divider = new ContentView {
				VerticalOptions = LayoutOptions.FillAndExpand,
				WidthRequest = 1d
			};
			divider.SetDynamicResource (VisualElement.BackgroundColorProperty, "separatorColor");
			Grid.SetColumn (divider, 1);
			transferGrid.Children.Add (divider);

			transferGrid.Children.Add (CreateTransferItem ("ExportCommand", "resource://MIRETO.Resources.Settings.export_icon.svg", "ExportText", 2));

			var transferSeparator = new ListViewSeparator ();
			Grid.SetRow (transferSeparator, 1);
			Grid.SetColumnSpan (transferSeparator, 3);
			transferGrid.Children.Add (transferSeparator);

			settingsGrid.Children.Add (transferGrid);

			contentLayout.Children.Add (settingsGrid);
			scrollView.Content = contentLayout;
			Content = scrollView;
		}

		/// <summary>
		/// The content and the optional separator stack vertically, so the separator ends up under
		/// the content.
		/// </summary>
		private static StackLayout CreateSection (View content, bool hasSeparator)
		{
			var section = new StackLayout {
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			section.Children.Add (content);
			if (hasSeparator)
				section.Children.Add (new ListViewSeparator ());
			return section;
		}

		private static StackLayout CreateRowLayout (Thickness margin)
		{
			return new StackLayout {
				Margin = margin,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
		}

		/// <summary>
		/// The label sits on the left and EndAndExpand pushes the switch to the right end.
		/// Switch.IsToggledProperty binds two-way by default, so flipping the switch writes the
		/// value back to the named view-model property.
		/// </summary>
		private static StackLayout CreateSwitchRow (string textPath, string toggledPath, Thickness margin)
		{
			var row = CreateRowLayout (margin);
			row.Children.Add (CreateTextLabel (textPath));

			// OnColor is read once from the application resources, so later resource changes don't
			// reach it, and the key must exist when the page is built.
			var toggle = new Switch {
				HorizontalOptions = LayoutOptions.EndAndExpand,
				OnColor = (Color)Application.Current.Resources["jaldetoBlau"],
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			toggle.SetBinding (Switch.IsToggledProperty, toggledPath);
			row.Children.Add (toggle);
			return row;
		}

		/// <summary>
		/// The text comes from a binding, so each path names a view-model property rather than
		/// literal text.
		/// </summary>
		private static Label CreateTextLabel (string textPath)
		{
			var label = new Label {
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			label.SetDynamicResource (Label.FontSizeProperty, "mainMenuTextSize");
			label.SetBinding (Label.TextProperty, textPath);
			label.SetDynamicResource (Label.TextColorProperty, "textColor");
			return label;
		}

		/// <summary>
		/// A corner radius of 25 on a 50×50 button draws a circle.
		/// </summary>
		private static Button CreateDecimalButton (string digit, IValueConverter backgroundConverter, IValueConverter textConverter)
		{
			var button = new Button {
				CommandParameter = digit,
				CornerRadius = 25,
				HeightRequest = 50d,
				Text = digit,
				WidthRequest = 50d
			};
			// Both color bindings watch SelectedDecimals and pass this button's digit as the
			// converter parameter, so each button can be colored according to the current
			// selection.
			button.SetBinding (VisualElement.BackgroundColorProperty, new Binding ("SelectedDecimals", converter: backgroundConverter, converterParameter: digit));
			button.SetBinding (Button.CommandProperty, "DigitSelectedCommand");
			button.SetDynamicResource (Button.FontSizeProperty, "mainMenuTextSize");
			button.SetBinding (Button.TextColorProperty, new Binding ("SelectedDecimals", converter: textConverter, converterParameter: digit));
			return button;
		}

		/// <summary>
		/// The column is set here, so the caller only has to add the item to the grid. The tap
		/// recognizer covers both the icon and the label.
		/// </summary>
		private static StackLayout CreateTransferItem (string commandPath, string iconSource, string textPath, int column)
		{
			var item = new StackLayout {
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetColumn (item, column);

			var tap = new TapGestureRecognizer ();
			tap.SetBinding (TapGestureRecognizer.CommandProperty, commandPath);
			item.GestureRecognizers.Add (tap);

			var icon = new SvgCachedImage {
				Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter ().ConvertFromInvariantString (iconSource)
			};
			item.Children.Add (icon);

			var label = CreateTextLabel (textPath);
			// Centering the text vertically lines the label up with the icon beside it.
			label.VerticalTextAlignment = TextAlignment.Center;
			item.Children.Add (label);
			return item;
		}
	}
}

/*
 * Builds one row of the setup page's item template in code. The row is a 66-unit-high grid holding
 * an icon, a text label and a right arrow, with a thin separator along its bottom row. Tapping the
 * row runs the ItemTapped command on the binding context of the element named "setupPage" and
 * passes the row's own item. That element is found by FindByName, which searches the name scopes
 * of the entries in parentValues.
 */
using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MIRETO.Views
{
	public partial class SetupPage : global::MIRETO.UI.Pages.Base.BasePage
	{
		private sealed partial class u
		{
			/// <summary>
			/// Each call builds and returns a new grid, so every row gets its own controls and name
			/// scope.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var grid = new Grid();
				var nameScope = new NameScope();
				// The row's own name scope lets "img" be found inside this row without clashing
				// with other rows.
				NameScope.SetNameScope(grid, nameScope);

				var image = new SvgCachedImage();
				((INameScope)nameScope).RegisterName("img", image);
				// StyleId is set only when it is still empty, so an existing value is kept.
				if (image.StyleId == null)
					image.StyleId = "img";

				grid.HeightRequest = 66d;

				var tapGesture = new TapGestureRecognizer();
				// The "setupPage" lookup runs once, when the template loads, and not on each tap.
				tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: FindByName("setupPage")));
				// The path "." passes the whole bound item as the command parameter.
				tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				grid.GestureRecognizers.Add(tapGesture);

				grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
				// Row 0 takes all height left after the 1.5-unit separator row.
				grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5) });

				// The seven columns are 16, 24, 8, star, 8, 24 and 16, which is 96 fixed units
				// around the stretching text column.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

				// Spanning both rows centres the icon over the full 66-unit height, separator row
				// included.
				Grid.SetRowSpan(image, 2);
				Grid.SetColumn(image, 1);
				image.Aspect = Aspect.AspectFit;
				image.DownsampleToViewSize = false;
				image.HeightRequest = 24d;
				image.HorizontalOptions = LayoutOptions.Center;
				image.SetBinding(CachedImage.SourceProperty, "Image");
				image.VerticalOptions = LayoutOptions.Center;
				image.WidthRequest = 24d;
				grid.Children.Add(image);

				var label = new Label();
				Grid.SetRowSpan(label, 2);
				Grid.SetColumn(label, 3);
				label.SetDynamicResource(Label.FontSizeProperty, "mainMenuTextSize");
				label.SetBinding(Label.TextProperty, "Text");
				label.SetDynamicResource(Label.TextColorProperty, "textColor");
				label.VerticalOptions = LayoutOptions.CenterAndExpand;
				label.VerticalTextAlignment = TextAlignment.Center;
				grid.Children.Add(label);

				var arrow = new SvgCachedImage();
				Grid.SetRowSpan(arrow, 2);
				Grid.SetColumn(arrow, 5);
				arrow.Aspect = Aspect.AspectFill;
				arrow.DownsampleToViewSize = false;
				arrow.HorizontalOptions = LayoutOptions.Center;
				arrow.SetBinding(CachedImage.SourceProperty, "RightArrow");
				arrow.VerticalOptions = LayoutOptions.Center;
				// All three platforms receive the same margin.
				var arrowMargin = new OnPlatform<Thickness>();
				arrowMargin.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = new Thickness(-7, -2, 14, -2) });
				arrowMargin.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = new Thickness(-7, -2, 14, -2) });
				arrowMargin.Platforms.Add(new On { Platform = new List<string> { "UWP" }, Value = new Thickness(-7, -2, 14, -2) });
				arrow.Margin = (Thickness)arrowMargin;
				grid.Children.Add(arrow);

				var separator = new Frame();
				Grid.SetRow(separator, 1);
				Grid.SetColumn(separator, 3);
				// Starting at column 3 and spanning 4 columns covers columns 3 to 6, under the
				// text and arrow, less the 20-unit right margin.
				Grid.SetColumnSpan(separator, 4);
				separator.Margin = new Thickness(0d, 0d, 20d, 0d);
				separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
				separator.HasShadow = false;
				separator.HeightRequest = 1d;
				separator.SetDynamicResource(Frame.OutlineColorProperty, "separatorColor");
				grid.Children.Add(separator);

				return grid;
			}

			/// <summary>
			/// Checks parents in order and returns the first match. Returns null when parentValues
			/// is null or no scope has the name.
			/// </summary>
			private object FindByName(string name)
			{
				if (parentValues == null)
					return null;
				foreach (var parent in parentValues)
				{
					// Entries that are not BindableObject have no name scope and are skipped.
					if (parent is BindableObject bindable)
					{
						var found = NameScope.GetNameScope(bindable)?.FindByName(name);
						if (found != null)
							return found;
					}
				}
				return null;
			}
		}
	}
}

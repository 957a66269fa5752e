namespace OpticheckMobile.Views;

public partial class SetupPage : global::OpticheckMobile.UI.Pages.Base.BasePage
{
	private sealed partial class bw
	{
		/// <summary>
		/// Builds one setup-list row. The caption grid holds the status icon or sync animation and
		/// the text. The value grid holds the value label and the lock marker.
		/// </summary>
		internal object LoadDataTemplate()
		{
			var nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
			var customFlexLayout = new global::Microsoft.Maui.Controls.Grid();
			var stringValueLabel = new global::Microsoft.Maui.Controls.Label();

			// The name scope is attached to the root, so "customFlexLayout" and "stringValueLabel"
			// can be found by name inside each row instance.
			global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(customFlexLayout, nameScope);
			((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("customFlexLayout", customFlexLayout);
			// An existing StyleId is kept; only an unset one is filled with the registered name.
			if (customFlexLayout.StyleId is null)
				customFlexLayout.StyleId = "customFlexLayout";
			((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("stringValueLabel", stringValueLabel);
			if (stringValueLabel.StyleId is null)
				stringValueLabel.StyleId = "stringValueLabel";

			customFlexLayout.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, "listBackgroundColor");
			// The row has a fixed height of 66. Larger font resources can clip the caption or
			// value rather than grow the row.
			customFlexLayout.HeightRequest = 66;
			customFlexLayout.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
			customFlexLayout.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;

			var tapGesture = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
			// The command is resolved from the row's binding context, so tapping anywhere on the
			// row (not just the value) runs the item's edit command.
			tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding("EditValueCommand"));
			customFlexLayout.GestureRecognizers.Add(tapGesture);

			// The outer columns are a 24 left margin, the caption (star), an 8 gap, the value
			// (auto) and a 16 right margin. The caption takes whatever width the value leaves.
			customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(24) });
			customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Star });
			customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(8) });
			customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Auto });
			customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(16) });

			var captionGrid = new global::Microsoft.Maui.Controls.Grid();
			captionGrid.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
			captionGrid.ColumnSpacing = 0;
			// Column 0 holds the 16-wide icon and column 1 is a 16-wide spacer. The caption starts
			// 32 units after the left margin.
			captionGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(16) });
			captionGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(16) });
			captionGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Auto });

			var stateImage = new global::Microsoft.Maui.Controls.Image();
			stateImage.HeightRequest = 16;
			// The state icon and the sync animation both sit in column 0 of captionGrid and share
			// one 16x16 cell. Visibility is bound to IsSynchronizing directly on one and inverted
			// on the other, so only one of them shows.
			stateImage.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new global::Microsoft.Maui.Controls.Binding("IsSynchronizing", converter: (global::Microsoft.Maui.Controls.IValueConverter)FindStaticResource("invert")));
			stateImage.SetBinding(global::Microsoft.Maui.Controls.Image.SourceProperty, new global::Microsoft.Maui.Controls.Binding("State", converter: (global::Microsoft.Maui.Controls.IValueConverter)FindStaticResource("ItemStateToImgConverter")));
			stateImage.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
			stateImage.WidthRequest = 16;
			captionGrid.Add(stateImage);

			var synchronizingImage = new global::Microsoft.Maui.Controls.Image();
			synchronizingImage.HeightRequest = 16;
			synchronizingImage.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new global::Microsoft.Maui.Controls.Binding("IsSynchronizing"));
			synchronizingImage.Source = global::Microsoft.Maui.Controls.ImageSource.FromFile("synchronizing_animation.gif");
			synchronizingImage.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
			synchronizingImage.WidthRequest = 16;
			captionGrid.Add(synchronizingImage);

			var captionLabel = new global::Microsoft.Maui.Controls.Label();
			captionLabel.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 2);
			captionLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "headerTextSize");
			captionLabel.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
			captionLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Text"));
			captionLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.TextColorProperty, "textColor");
			captionLabel.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
			captionGrid.Add(captionLabel);

			customFlexLayout.Add(captionGrid);

			var valueGrid = new global::Microsoft.Maui.Controls.Grid();
			valueGrid.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 3);
			valueGrid.ColumnSpacing = 0;
			valueGrid.RowSpacing = 0;
			valueGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Star });
			// The lock sits in the auto column after an 8 gap. When IsLocked is false it is
			// hidden, and the value stays aligned to the end through EndAndExpand.
			valueGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(8) });
			valueGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Auto });
			valueGrid.RowDefinitions.Add(new global::Microsoft.Maui.Controls.RowDefinition { Height = global::Microsoft.Maui.GridLength.Star });

			stringValueLabel.BackgroundColor = global::Microsoft.Maui.Graphics.Colors.Transparent;
			stringValueLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "simpleTextSize");
			stringValueLabel.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.EndAndExpand;
			stringValueLabel.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, new global::Microsoft.Maui.Controls.Binding("IsEditable"));
			stringValueLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Value", global::Microsoft.Maui.Controls.BindingMode.TwoWay));
			stringValueLabel.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;

			var disabledTrigger = new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
			{
				// Both triggers watch the label's own IsEnabled, which is bound to IsEditable. The
				// colour therefore follows editability without another binding to the item.
				Binding = new global::Microsoft.Maui.Controls.Binding("IsEnabled", source: stringValueLabel),
				Value = "False",
			};
			disabledTrigger.Setters.Add(new global::Microsoft.Maui.Controls.Setter
			{
				Property = global::Microsoft.Maui.Controls.Label.TextColorProperty,
				Value = FindStaticResource("darkGrayTextColor"),
			});
			stringValueLabel.Triggers.Add(disabledTrigger);

			var enabledTrigger = new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
			{
				Binding = new global::Microsoft.Maui.Controls.Binding("IsEnabled", source: stringValueLabel),
				Value = "True",
			};
			enabledTrigger.Setters.Add(new global::Microsoft.Maui.Controls.Setter
			{
				Property = global::Microsoft.Maui.Controls.Label.TextColorProperty,
				Value = FindStaticResource("actionTextColor"),
			});
			stringValueLabel.Triggers.Add(enabledTrigger);

			valueGrid.Add(stringValueLabel);

			var lockImage = new global::Microsoft.Maui.Controls.Image();
			lockImage.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 2);
			lockImage.HeightRequest = 16;
			lockImage.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.EndAndExpand;
			// Without this, taps on the lock icon could stop at the image instead of reaching the
			// row's tap gesture.
			lockImage.InputTransparent = true;
			lockImage.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new global::Microsoft.Maui.Controls.Binding("IsLocked"));
			lockImage.Source = global::Microsoft.Maui.Controls.ImageSource.FromFile("lock");
			lockImage.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
			lockImage.WidthRequest = 16;
			valueGrid.Add(lockImage);

			customFlexLayout.Add(valueGrid);
			return customFlexLayout;
		}

		/// <summary>
		/// Looks up a resource by key in each element of parentValues in order, then in the
		/// application resources. The first match wins, so a key defined on an ancestor hides the
		/// same key at application level.
		/// </summary>
		private object FindStaticResource(string key)
		{
			if (parentValues != null)
			{
				foreach (var parent in parentValues)
				{
					if (parent is global::Microsoft.Maui.Controls.VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
						return value;
				}
			}
			var application = global::Microsoft.Maui.Controls.Application.Current;
			if (application != null && application.Resources != null && application.Resources.TryGetValue(key, out var applicationValue))
				return applicationValue;
			// A missing key fails the whole template load rather than leaving a converter or
			// colour unset.
			throw new global::System.Collections.Generic.KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}
}

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace OpticheckMobile.Views;

public partial class SetupPage : global::OpticheckMobile.UI.Pages.Base.BasePage
{
	private object LoadItemTemplate()
	{
		var itemGrid = new Grid();
		// Each row gets its own name scope so names inside one instance do not clash with other
		// rows or the page.
		NameScope.SetNameScope(itemGrid, new NameScope());
		itemGrid.Padding = new Thickness(10, 0, 20, 0);
		itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
		itemGrid.ColumnSpacing = 0;
		itemGrid.HeightRequest = 66;
		itemGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
		itemGrid.RowSpacing = 0;
		itemGrid.VerticalOptions = LayoutOptions.FillAndExpand;

		var itemTap = new TapGestureRecognizer();
		// The template's binding context is the item, so the command is taken from the page's own
		// context via the element named "setupPage"; the item itself is passed as the parameter.
		itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this.FindByName("setupPage")));
		itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		itemGrid.GestureRecognizers.Add(itemTap);
		// Label area takes 1.5 of every 2.5 star units: on a 250-wide row after padding, 150 for
		// state and text, 100 for the switch.
		itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) });
		itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

		var stateGrid = new Grid();
		Grid.SetColumn(stateGrid, 0);
		stateGrid.Padding = new Thickness(10, 0, 0, 0);
		stateGrid.ColumnSpacing = 0;
		stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
		stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

		var stateImage = new Image();
		Grid.SetColumn(stateImage, 0);
		stateImage.HeightRequest = 16;
		// The state icon and the sync animation share column 0 and bind IsSynchronizing in
		// opposite senses, so exactly one of them shows at a time.
		stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
		stateImage.SetBinding(Image.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
		stateImage.VerticalOptions = LayoutOptions.CenterAndExpand;
		stateImage.WidthRequest = 16;
		stateGrid.Children.Add(stateImage);

		var syncImage = new Image();
		Grid.SetColumn(syncImage, 0);
		syncImage.HeightRequest = 16;
		syncImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
		syncImage.Source = ImageSource.FromFile("synchronizing_animation.gif");
		syncImage.VerticalOptions = LayoutOptions.CenterAndExpand;
		syncImage.WidthRequest = 16;
		stateGrid.Children.Add(syncImage);

		var textLabel = new Label();
		Grid.SetColumn(textLabel, 1);
		textLabel.Margin = new Thickness(5, 0, 0, 0);
		textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
		textLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
		textLabel.LineBreakMode = LineBreakMode.WordWrap;
		textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
		textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
		textLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
		stateGrid.Children.Add(textLabel);
		itemGrid.Children.Add(stateGrid);

		var toggleGrid = new Grid();
		Grid.SetColumn(toggleGrid, 1);
		toggleGrid.Padding = new Thickness(0, 0, 20, 0);
		toggleGrid.ColumnSpacing = 0;
		toggleGrid.RowSpacing = 0;
		toggleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
		toggleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		toggleGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

		var valueSwitch = new Switch();
		Grid.SetRow(valueSwitch, 0);
		Grid.SetColumn(valueSwitch, 0);
		valueSwitch.HorizontalOptions = LayoutOptions.EndAndExpand;
		valueSwitch.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
		valueSwitch.SetBinding(Switch.IsToggledProperty, new Binding("ToggleValue"));
		valueSwitch.OnColor = (Color)FindStaticResource("primaryColor");
		valueSwitch.VerticalOptions = LayoutOptions.CenterAndExpand;
		toggleGrid.Children.Add(valueSwitch);

		var lockImage = new Image();
		Grid.SetRow(lockImage, 0);
		Grid.SetColumn(lockImage, 1);
		lockImage.HeightRequest = 16;
		lockImage.HorizontalOptions = LayoutOptions.EndAndExpand;
		// Lets taps on the lock icon pass through to the overlay beneath in z-order rather than
		// stopping at the image.
		lockImage.InputTransparent = true;
		lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
		lockImage.Source = ImageSource.FromFile("lock");
		lockImage.VerticalOptions = LayoutOptions.CenterAndExpand;
		lockImage.WidthRequest = 16;
		toggleGrid.Children.Add(lockImage);
		itemGrid.Children.Add(toggleGrid);

		// Transparent overlay spanning both columns and added last, so it sits above the switch
		// and the row tap. While IsLocked is false it is input-transparent and taps reach the
		// switch and row; while locked it catches every tap and runs UnlockCommand instead.
		var unlockOverlay = new ContentView();
		Grid.SetRow(unlockOverlay, 0);
		Grid.SetColumn(unlockOverlay, 0);
		Grid.SetColumnSpan(unlockOverlay, 2);
		unlockOverlay.BackgroundColor = Colors.Transparent;
		unlockOverlay.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));
		var unlockTap = new TapGestureRecognizer();
		unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
		unlockOverlay.GestureRecognizers.Add(unlockTap);
		itemGrid.Children.Add(unlockOverlay);
		return itemGrid;
	}

	/// <summary>
	/// Looks in page resources first, then application resources; returns null when neither has the
	/// key, which makes the casts above yield null or, for the Color unboxing, throw.
	/// </summary>
	private object FindStaticResource(string key)
	{
		if (Resources != null && Resources.TryGetValue(key, out var value))
			return value;
		if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		return null;
	}
}

using Microsoft.Maui.Controls;

namespace NE107.Plugin.Mobile.Views;

public partial class DeviceStatusView
{
    /// <summary>
    /// Builds one event row; its BindingContext is the event item, which supplies InfoColor and
    /// Name.
    /// </summary>
    private Grid CreateEventItemTemplate()
    {
        Grid grid = new Grid
        {
            Padding = new Thickness(16.0, 0.0, 16.0, 0.0),
            HeightRequest = 48.0
        };
        grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(40d)));
        grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(8d)));
        grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(24d)));

        StackLayout stackLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        // Spans every column so a tap anywhere on the row reaches this layout.
        Grid.SetColumnSpan(stackLayout, 5);
        TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
        // The source is the view itself, so the command comes from the screen's BindingContext
        // rather than from the row's event item.
        tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EventTappedCommand", source: this));
        // "." passes the row's own event item as the command parameter.
        tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        stackLayout.GestureRecognizers.Add(tapGestureRecognizer);
        grid.Children.Add(stackLayout);

        ContentView statusDot = new ContentView
        {
            HeightRequest = 8.0,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 8.0
        };
        Grid.SetColumn(statusDot, 1);
        statusDot.SetBinding(VisualElement.BackgroundColorProperty, new Binding("InfoColor"));
        grid.Children.Add(statusDot);

        // The label and the icon are input-transparent so taps fall through to the layout beneath
        // them.
        Label label = new Label
        {
            Margin = new Thickness(8.0, 0.0, 0.0, 0.0),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            InputTransparent = true,
            LineBreakMode = LineBreakMode.TailTruncation,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        Grid.SetColumn(label, 2);
        label.SetDynamicResource(Label.FontSizeProperty, "eventLogTextSize");
        label.SetBinding(Label.TextProperty, new Binding("Name"));
        label.SetDynamicResource(Label.TextColorProperty, "textColor");
        grid.Children.Add(label);

        Image image = new Image
        {
            Aspect = Aspect.AspectFit,
            HeightRequest = 24.0,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            InputTransparent = true,
            Source = ImageSource.FromFile("question_icon"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 24.0
        };
        Grid.SetColumn(image, 3);
        grid.Children.Add(image);

        return grid;
    }
}

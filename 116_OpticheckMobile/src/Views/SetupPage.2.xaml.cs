namespace OpticheckMobile.Views;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Setup;

public partial class SetupPage : BasePage
{
    public SetupPage()
    {
        InitializeComponent();
        Init();
    }

    private void Init()
    {
        this.SetViewModel<SetupViewModel>();
    }

    private DataTemplate CreateSetupItemTemplate()
    {
        return new DataTemplate(() =>
        {
            // The zero-width column still takes ColumnSpacing on both sides, so the icon and
            // caption sit 5 + 0 + 5 = 10 apart, while the 16-wide outer columns give the row its
            // side margins.
            var grid = new Grid
            {
                ColumnSpacing = 5,
                HeightRequest = 66,
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(new GridLength(1.5)),
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(16)),
                    new ColumnDefinition(new GridLength(24)),
                    new ColumnDefinition(new GridLength(0)),
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(new GridLength(24)),
                    new ColumnDefinition(new GridLength(16)),
                },
            };

            var tapGesture = new TapGestureRecognizer();
            // The source is the page, so the command comes from the page's view model rather than
            // from the row's entry.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
            // "." binds the row's own entry, so the tapped entry is what the command receives.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(tapGesture);

            var img = new Image
            {
                StyleId = "img",
                Aspect = Aspect.AspectFit,
                HeightRequest = 24,
                WidthRequest = 24,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
            img.SetBinding(Image.SourceProperty, "Image");
            grid.Add(img, 1, 0);

            var label = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
            };
            // Dynamic resources let rows follow theme changes without rebuilding the template.
            label.SetDynamicResource(Label.FontSizeProperty, "mainMenuTextSize");
            label.SetDynamicResource(Label.TextColorProperty, "textColor");
            label.SetBinding(Label.TextProperty, "Text");
            grid.Add(label, 3, 0);

            var arrow = new Image
            {
                Aspect = Aspect.AspectFit,
                HeightRequest = 24,
                WidthRequest = 24,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Source = ImageSource.FromFile("expand_right_button"),
            };
            grid.Add(arrow, 4, 0);

            var separator = new ContentView
            {
                HeightRequest = 1,
            };
            separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
            grid.Add(separator, 1, 1);
            // Spanning columns 1–4 keeps the line under icon, caption and arrow and leaves the
            // 16-wide margins clear.
            Grid.SetColumnSpan(separator, 4);

            return grid;
        });
    }
}

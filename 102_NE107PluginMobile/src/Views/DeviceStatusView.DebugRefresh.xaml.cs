using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Navigation;
using NE107.Plugin.Mobile.ViewModels;
using System.Diagnostics;

namespace NE107.Plugin.Mobile.Views;

public partial class DeviceStatusView : MobileView<MobileViewModel>
{
    public DeviceStatusView()
    {
        InitializeComponent();
#if DEBUG
        Title = $"{Title} ({VersionTracking.Default.CurrentVersion})";
        TapGestureRecognizer tapGestureRecognizer = new()
        {
            NumberOfTapsRequired = 2
        };
        tapGestureRecognizer.Tapped += OnTapRefresh;
        GestureRecognizers.Add(tapGestureRecognizer);
#endif
    }

    private void OnTapRefresh(object? sender, EventArgs e)
    {
        try
        {
            if (PlantBrowserPage.IsRunning)
            {
                PlantBrowserPage.Reload();
            }
            else if (FloorPlanPage.IsRunning)
            {
                FloorPlanPage.Reload();
            }
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.Message);
        }
    }

    private View LoadGroupTemplate()
    {
        IValueConverter gridSizeConverter = (IValueConverter)(Resources.TryGetValue("GridSizeConverter", out object? converter)
            ? converter
            : Application.Current!.Resources["GridSizeConverter"]);

        ColumnDefinition eventsColumn = new();
        eventsColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding(nameof(GroupViewModel.HasEvents), converter: gridSizeConverter, converterParameter: "24"));
        ColumnDefinition separatorColumn = new();
        separatorColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding(nameof(GroupViewModel.IsMappable), converter: gridSizeConverter, converterParameter: "32"));
        ColumnDefinition mappingColumn = new();
        mappingColumn.SetBinding(ColumnDefinition.WidthProperty, new Binding(nameof(GroupViewModel.IsMappable), converter: gridSizeConverter, converterParameter: "24"));

        Grid header = new()
        {
            ColumnSpacing = 0,
            RowSpacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(16)),
                new ColumnDefinition(new GridLength(32)),
                new ColumnDefinition(GridLength.Star),
                eventsColumn,
                separatorColumn,
                mappingColumn,
                new ColumnDefinition(new GridLength(16))
            },
            RowDefinitions =
            {
                new RowDefinition(new GridLength(8)),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(new GridLength(8))
            }
        };

        ContentView background = new();
        Grid.SetRow(background, 0);
        Grid.SetRowSpan(background, 4);
        Grid.SetColumn(background, 0);
        Grid.SetColumnSpan(background, 4);
        header.Children.Add(background);

        Image icon = new()
        {
            Margin = new Thickness(0, 0, 8, 0),
            Aspect = Aspect.AspectFit,
            HeightRequest = 32,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            InputTransparent = true,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 24
        };
        icon.SetBinding(Image.SourceProperty, nameof(GroupViewModel.Icon));
        Grid.SetRowSpan(icon, 4);
        Grid.SetColumn(icon, 1);
        header.Children.Add(icon);

        Label category = new()
        {
            InputTransparent = true,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            VerticalTextAlignment = TextAlignment.Center
        };
        category.SetDynamicResource(Label.FontSizeProperty, "eventLogTextSize");
        category.SetBinding(Label.TextProperty, nameof(GroupViewModel.Category));
        category.SetDynamicResource(Label.TextColorProperty, "textColor");
        Grid.SetRow(category, 1);
        Grid.SetColumn(category, 2);
        header.Children.Add(category);

        Label name = new()
        {
            FontAttributes = FontAttributes.Bold,
            InputTransparent = true,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            VerticalTextAlignment = TextAlignment.Center
        };
        name.SetDynamicResource(Label.FontSizeProperty, "eventLogTextSize");
        name.SetBinding(Label.TextProperty, nameof(GroupViewModel.Name));
        name.SetDynamicResource(Label.TextColorProperty, "textColor");
        Grid.SetRow(name, 2);
        Grid.SetColumn(name, 2);
        header.Children.Add(name);

        Image expandArrow = new()
        {
            Aspect = Aspect.AspectFit,
            HeightRequest = 24,
            HorizontalOptions = LayoutOptions.Center,
            InputTransparent = true,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 24
        };
        expandArrow.Triggers.Add(new DataTrigger(typeof(Image))
        {
            Binding = new Binding(nameof(Expander.IsExpanded), source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
            Value = "True",
            Setters = { new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("expand_up_arrow") } }
        });
        expandArrow.Triggers.Add(new DataTrigger(typeof(Image))
        {
            Binding = new Binding(nameof(Expander.IsExpanded), source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
            Value = "False",
            Setters = { new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("expand_down_arrow") } }
        });
        Grid.SetRowSpan(expandArrow, 4);
        Grid.SetColumn(expandArrow, 3);
        header.Children.Add(expandArrow);

        Border separator = new()
        {
            HeightRequest = 32,
            HorizontalOptions = LayoutOptions.Center,
            InputTransparent = true,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 1
        };
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
        separator.SetBinding(VisualElement.IsVisibleProperty, nameof(GroupViewModel.IsMappable));
        Grid.SetRowSpan(separator, 4);
        Grid.SetColumn(separator, 4);
        header.Children.Add(separator);

        Image mappingArrow = new()
        {
            Margin = new Thickness(4),
            Aspect = Aspect.AspectFit,
            HeightRequest = 24,
            HorizontalOptions = LayoutOptions.Center,
            Source = ImageSource.FromFile("goto_blue_arrow"),
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 24
        };
        mappingArrow.SetBinding(VisualElement.IsVisibleProperty, nameof(GroupViewModel.IsMappable));
        Grid.SetRowSpan(mappingArrow, 4);
        Grid.SetColumn(mappingArrow, 5);
        header.Children.Add(mappingArrow);

        TapGestureRecognizer mappingTap = new();
        mappingTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SetMappingCommand", source: this));
        mappingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        ContentView mappingArea = new();
        mappingArea.GestureRecognizers.Add(mappingTap);
        Grid.SetRow(mappingArea, 0);
        Grid.SetRowSpan(mappingArea, 4);
        Grid.SetColumn(mappingArea, 4);
        Grid.SetColumnSpan(mappingArea, 3);
        header.Children.Add(mappingArea);

        StackLayout events = new()
        {
            Spacing = 0
        };
        events.SetBinding(BindableLayout.ItemsSourceProperty, nameof(GroupViewModel.Events));
        BindableLayout.SetItemTemplate(events, new DataTemplate(LoadEventTemplate));

        Expander expander = new()
        {
            Header = header,
            Content = events
        };

        Border border = new()
        {
            Margin = new Thickness(16, 16, 16, 0),
            Content = expander
        };
        border.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");
        return border;
    }
}

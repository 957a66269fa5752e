/*
 * Builds the device status page in code: converters are registered first, then a full-screen
 * AbsoluteLayout holds a stack with a device-OK banner and a scrolling list of expandable groups,
 * with a bottom button bar laid over it. Bindings name properties of DetailedStatusViewModel,
 * GroupViewModel and the event items, and resolve against each element's runtime BindingContext.
 * LoadGroupTemplate renders each group through BindableLayout and nests CreateEventItemTemplate
 * for that group's events. Taps inside both templates go to commands on the page's own
 * BindingContext, not on the item.
 */
using HMI.Controls.Mobile.Controls.Buttons;
using HMI.Controls.Mobile.Converters;
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Xaml;
using NE107.Plugin.Mobile.Converters;
using NE107.Plugin.Mobile.ViewModels;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;

namespace NE107.Plugin.Mobile.Views;

public partial class DeviceStatusView : MobileView<MobileViewModel>
{
    private DeviceStatusView page;

    public DeviceStatusView(MobileViewModel vm) : base(vm)
    {
        InitializeComponent();
    }

    /// <summary>
    /// Converters are registered before MobileContent is built because the bindings inside it fetch
    /// them with the Resources indexer as the tree is constructed. The banner binds IsVisible to
    /// IsDeviceOk and the scroll list binds its inverse, so only one of them shows. The button grid
    /// is pinned at proportional y=1 with height -1 (auto size) so it sits at the bottom over the
    /// list. The 84-unit spacer that ends the list equals the button's 52 height plus its 16
    /// margins above and below, so the last group can scroll clear of it.
    /// </summary>
    private void InitializeComponent()
    {
        Resources.Add("InverseBooleanConverter", new InverseBooleanConverter());
        Resources.Add("BoolToGridColumnWidthConverter", new BoolToGridColumnWidthConverter());
        Resources.Add("CornerRadiusConverter", new BooleanToCornerRadiusConverter()
        {
            BottomLeftCornerRadiusFallback = 5,
            BottomRightCornerRadiusFallback = 5,
            DefaultBottomLeftCornerRadius = 0,
            DefaultBottomRightCornerRadius = 0,
            TopLeftCornerRadiusFallback = 5,
            TopRightCornerRadiusFallback = 5
        });
        Resources.Add("GridSizeConverter", new BooleanToGridColumnWidthConverter() { DefaultColumnWidthUnitType = GridUnitType.Absolute });
        Resources.Add("GridSizeConverterAuto", new BooleanToGridColumnWidthConverter() { DefaultColumnWidthUnitType = GridUnitType.Auto });

        page = this;
        AutomationId = "NE107StatusView";
        SetDynamicResource(BackgroundColorProperty, "backgroundColor");

        MobileContent = new AbsoluteLayout
        {
            Children =
            {
                new StackLayout
                {
                    IsClippedToBounds = false,
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    Children =
                    {
                        new StackLayout
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            Opacity = 0.8,
                            Children =
                            {
                                new Label()
                                {
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                    FontSize = 30,
                                    TextColor = (Color)Application.Current.Resources["whiteTextColor"],
                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                }.Bind(Label.TextProperty, nameof(DetailedStatusViewModel.DeviceOkText))
                            }
                        }.DynamicResource(BackgroundColorProperty, "deviceOkBackground")
                        .Bind(IsVisibleProperty, nameof(DetailedStatusViewModel.IsDeviceOk)),

                        new ScrollView
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            Content = new VerticalStackLayout()
                            {
                                Spacing = 0,
                                Children =
                                {
                                    new ContentView // Separator
                                    {
                                        HeightRequest = 6
                                    },
                                    new VerticalStackLayout // Main Content
                                    {
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        VerticalOptions = LayoutOptions.FillAndExpand,
                                    }.Bind(BindableLayout.ItemsSourceProperty, nameof(DetailedStatusViewModel.FilteredGroups), BindingMode.OneWay)
                                    .Invoke(layout => BindableLayout.SetItemTemplate(layout, new DataTemplate(LoadGroupTemplate))),
                                    new ContentView // Separator
                                    {
                                        HeightRequest = 84
                                    }
                                }
                            }
                        }.DynamicResource(BackgroundColorProperty, "listBackgroundColor")
                        .Bind(IsVisibleProperty, nameof(DetailedStatusViewModel.IsDeviceOk), converter: (IValueConverter)Resources["InverseBooleanConverter"])
                    }
                }
                .LayoutBounds(0, 0, 1, 1)
                .LayoutFlags(AbsoluteLayoutFlags.All),

                new Grid
                {
                    BackgroundColor = Colors.Transparent,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) },
                        new ColumnDefinition().Bind(ColumnDefinition.WidthProperty, nameof(DetailedStatusViewModel.IsExtraActionNeeded), converter: (IValueConverter)Resources["BoolToGridColumnWidthConverter"])
                    },
                    Children =
                    {
                        new CustomButton
                        {
                            Margin = new Thickness(16),
                            BorderWidth = 2,
                            CornerRadius = 26,
                            HeightRequest = 52,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.Center,
                        }.Column(0)
                        .DynamicResource(BackgroundColorProperty, "secondaryButtonBackgroundColor")
                        .DynamicResource(Button.BorderColorProperty, "primaryColor")
                        .DynamicResource(CustomButton.DisabledTextColorProperty, "textColor")
                        .DynamicResource(Button.TextColorProperty, "textColor")
                        .Invoke(button =>
                        {
                            button.SetValue(CustomButton.DisabledOpacityProperty, 0.4);
                            button.SetValue(CustomButton.EnabledOpacityProperty, 1d);
                        })
                        .Bind(Button.CommandProperty, nameof(DetailedStatusViewModel.ResetButtonCommand))
                        .Bind(IsEnabledProperty, nameof(DetailedStatusViewModel.IsReadOnlyMode), converter: (IValueConverter)Resources["InverseBooleanConverter"])
                        .Bind(IsVisibleProperty, nameof(DetailedStatusViewModel.ResetButtonVisible))
                        .Bind(Button.TextProperty, nameof(DetailedStatusViewModel.ResetButtonText))
                    }
                }
                .LayoutBounds(0, 1, 1, -1)
                .LayoutFlags(AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional)
            }
        };
    }

    /// <summary>
    /// Builds one card per item of FilteredGroups, so its BindingContext is that group. The card is
    /// a Border around an Expander whose header is a seven-column grid (16 padding, 32 icon, star
    /// text, expand arrow, separator, mapping arrow, 16 padding) and whose content is the group's
    /// event list.
    /// </summary>
    private View LoadGroupTemplate()
    {
        // The page dictionary normally holds GridSizeConverter from InitializeComponent; the
        // application resources are read only when it is absent.
        IValueConverter gridSizeConverter = (IValueConverter)(Resources.TryGetValue("GridSizeConverter", out object? converter)
            ? converter
            : Application.Current!.Resources["GridSizeConverter"]);

        // Each width is driven by a group flag through the Absolute-unit converter, with the
        // parameter string carrying the column size: HasEvents with 24 for the expand arrow, and
        // IsMappable with 32 for the separator and 24 for the mapping arrow.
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

        // This empty view spans every row and columns 0 to 3, the part of the header to the left
        // of the mapping columns.
        ContentView background = new();
        Grid.SetRow(background, 0);
        Grid.SetRowSpan(background, 4);
        Grid.SetColumn(background, 0);
        Grid.SetColumnSpan(background, 4);
        header.Children.Add(background);

        // Spanning all four rows from row 0 keeps the icon centred across both text lines.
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

        // Category sits in row 1 and the name in row 2, between the two 8-unit padding rows.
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
        // Both triggers read IsExpanded from the nearest ancestor Expander, the one this header
        // belongs to, so the arrow points up when expanded and down when collapsed.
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

        // A 1-wide divider centred in the 32-wide separator column, hidden together with the
        // mapping arrow when the group is not mappable.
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

        // The command is read through the page (source: this) because this header's own context is
        // the group; the "." parameter hands the group itself to SetMappingCommand.
        TapGestureRecognizer mappingTap = new();
        mappingTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SetMappingCommand", source: this));
        mappingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        // This area covers columns 4 to 6 across all rows and is added last, so it lies above the
        // separator and arrow and catches taps on the whole right edge.
        ContentView mappingArea = new();
        mappingArea.GestureRecognizers.Add(mappingTap);
        Grid.SetRow(mappingArea, 0);
        Grid.SetRowSpan(mappingArea, 4);
        Grid.SetColumn(mappingArea, 4);
        Grid.SetColumnSpan(mappingArea, 3);
        header.Children.Add(mappingArea);

        // Each element of Events gets a row from CreateEventItemTemplate, and this list is the
        // part that the expander collapses.
        StackLayout events = new()
        {
            Spacing = 0
        };
        events.SetBinding(BindableLayout.ItemsSourceProperty, nameof(GroupViewModel.Events));
        BindableLayout.SetItemTemplate(events, new DataTemplate(CreateEventItemTemplate));

        Expander expander = new()
        {
            Header = header,
            Content = events
        };

        // Only the top and sides get a 16 margin, so consecutive cards end up 16 apart.
        Border border = new()
        {
            Margin = new Thickness(16, 16, 16, 0),
            Content = expander
        };
        border.SetDynamicResource(VisualElement.BackgroundColorProperty, "pageBackgroundColor");
        return border;
    }

    /// <summary>
    /// Builds one 48-high row per event, bound to that event item, with columns of 40, 8 (status
    /// dot), star (name) and 24 (question icon).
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
        Grid.SetColumnSpan(stackLayout, 5);
        // The stack layout is added first, so it sits beneath the other children and acts as the
        // row's tap target; the label and image are input-transparent, so taps on them reach it.
        // Its command comes from the page's BindingContext, and the "." parameter is the event
        // item.
        TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
        tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EventTappedCommand", source: this));
        tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        stackLayout.GestureRecognizers.Add(tapGestureRecognizer);
        grid.Children.Add(stackLayout);

        // The 8 by 8 dot fills the 8-wide column 1, and its colour comes from the item's
        // InfoColor.
        ContentView statusDot = new ContentView
        {
            HeightRequest = 8.0,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 8.0
        };
        Grid.SetColumn(statusDot, 1);
        statusDot.SetBinding(VisualElement.BackgroundColorProperty, new Binding("InfoColor"));
        grid.Children.Add(statusDot);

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
        // The 24-unit image exactly fills the last column.
        Grid.SetColumn(image, 3);
        grid.Children.Add(image);

        return grid;
    }
}

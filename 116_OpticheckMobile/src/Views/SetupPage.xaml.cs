/*
 * Builds a settings list page entirely in C#: a pull-to-refresh list of setting rows, a floating
 * write button and a busy overlay, all bound to a SetupPageViewModel. InitializeComponent puts
 * converters and eight row templates into the page resources and hands the same templates to a
 * SetupListTemplateSelector. Each Load...Template method builds one row when the list realizes an
 * item, and it reads converters and colors through FindStaticResource. Menu, plugin, value-list,
 * bit-list, toggle and date rows forward taps to the page view model's ItemTapped with the item as
 * parameter, while the formatted rows run EditValueCommand on the item itself. The value-list,
 * bit-list, toggle and date rows also send taps to the item's UnlockCommand through a transparent
 * overlay while the item is locked. Lifecycle calls reach the view model under a lock shared by
 * all instances, and TearDown detaches and disposes the view model after the page is popped.
 */
using Microsoft.Maui.Controls;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Base;
using Microsoft.Extensions.DependencyInjection;

using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using HMI.Controls.Mobile.Controls.BusyIndicators;
using HMI.Controls.Mobile.Converters;
using OpticheckMobile.ViewModels.Setup;
using OpticheckMobile.ViewModels.Menu;
using OpticheckMobile.Services;
using Microsoft.Maui.Controls.Internals;
using OpticheckMobile.Views.Converters;

namespace OpticheckMobile.Views;

public partial class SetupPage : BasePage
{
    /// <summary>
    /// View model behind the page. It is null when the page is built with the parameterless
    /// constructor or after TearDown, which is why OnAppearing, OnDisappearing and TearDown reach
    /// it through ?. instead of a direct call.
    /// </summary>
    private SetupPageViewModel vm;

    /// <summary>
    /// Static, so one lock object is shared by every SetupPage instance. Appearing, disappearing
    /// and teardown therefore run one at a time across all setup pages, not just per page.
    /// </summary>
    private static readonly object sync = new object();

    /// <summary>
    /// Creates a new instance of this view using a <see cref="SetupPageViewModel"/>
    /// preloaded with the passed <see cref="NodeMenuItem"/>.
    /// </summary>
    /// <param name="menu">The menu node to be displayed always</param>
    public SetupPage(NodeMenuItem menu)
        : this(new SetupPageViewModel(menu, DependencyService.Resolve<LocalizationService>(),null))
    {
    }

    /// <summary>
    /// Creates a new instance of this view using the passed <see cref="SetupPageViewModel"/>.
    /// </summary>
    /// <param name="vm">The view model that this view should get its binding context from</param>
    public SetupPage(SetupPageViewModel vm)
    {
        // Builds the whole control tree and its resources before any view model is attached. The
        // bindings created there stay unresolved until BindingContext is assigned below. The
        // NodeMenuItem constructor also ends up here through this(...), after it builds a view
        // model with a LocalizationService resolved from DependencyService.
        InitializeComponent();

        // Kept in a field as well as in BindingContext because the lifecycle overrides,
        // OnBackPressed and TearDown call the view model directly. TearDown still needs the
        // reference after it has cleared BindingContext.
        this.vm = vm;
        // The page's context flows down to the RefreshView, the list, the write button and the
        // busy overlay. List rows instead get their own item as context, which is why several row
        // templates reach ItemTapped through a binding whose source is the page.
        this.BindingContext = vm;
    }

    /// <summary>
    /// Leaves vm null and sets no BindingContext, so the page renders but every binding stays empty
    /// until a caller assigns a context. OnAppearing, OnDisappearing and TearDown skip the view
    /// model in this case.
    /// </summary>
    public SetupPage()
    {
        // Same control tree as the other constructors, so a context assigned later binds exactly
        // as one passed in.
        this.InitializeComponent();
    }

    /// <summary>
    /// Builds the page in code. Converters and the eight DataTemplates go into this.Resources
    /// before any control exists, because templates read converters back through FindStaticResource
    /// when rows are created. The same template instances also feed SetupListTemplateSelector. The
    /// RefreshView wraps an AbsoluteLayout whose children stack in add order. First comes the list,
    /// filling the area. Next is the 56-by-56 write button, pinned to the lower right by Rect(1,1)
    /// with PositionProportional, where a size of -1 means autosize. Last comes a full-size
    /// BusyOverlay, which therefore lies on top. The list footer adds 56 units of blank space after
    /// the last row. loadingIndicatorColor must exist in the application resources, or the indexer
    /// throws.
    /// </summary>
    private void InitializeComponent()
    {
        var boolToColorConverter = new BooleanToColorConverter();
        boolToColorConverter.SetValue(BooleanToColorConverter.DefaultColorProperty, "darkGrayTextColor");

        var unitToRowSpanConverter = new UnitToRowSpanConverter();
        unitToRowSpanConverter.DefaultRowSpan = "2";

        var unitToMarginConverter = new UnitToMarginConverter();
        unitToMarginConverter.DefaultMargin = new Thickness(0d, 0d, -2d, 0d);

        var menuNodeTemplate = new DataTemplate(LoadMenuNodeTemplate);
        var pluginTemplate = new DataTemplate(LoadPluginTemplate);
        var formattedNumericTemplate = new DataTemplate(LoadFormattedNumericTemplate);
        var formattedStringTemplate = new DataTemplate(LoadFormattedStringTemplate);
        var valueListTemplate = new DataTemplate(LoadValueListTemplate);
        var bitListTemplate = new DataTemplate(LoadBitListTemplate);
        var toggleTemplate = new DataTemplate(LoadToggleTemplate);
        var dateSelectorTemplate = new DataTemplate(LoadDateSelectorTemplate);

        var resources = new ResourceDictionary();
        resources.Add("EditorMargin", new Thickness(0d, 0d, -3d, -12d));
        resources.Add("invert", new InverseBooleanConverter());
        resources.Add("ItemStateToImgConverter", new ItemStateToImgConverter());
        resources.Add("TappedItemConverter", new ItemTappedEventArgsToTappedItemConverter());
        resources.Add("BoolToColorConverter", boolToColorConverter);
        resources.Add("UnitToRowSpanConverter", unitToRowSpanConverter);
        resources.Add("UnitToMarginConverter", unitToMarginConverter);
        resources.Add("UnitToVerticalOptionsConverter", new UnitToVerticalOptionsConverter());
        resources.Add("menuNodeTemplate", menuNodeTemplate);
        resources.Add("pluginTemplate", pluginTemplate);
        resources.Add("formattedNumericTemplate", formattedNumericTemplate);
        resources.Add("formattedStringTemplate", formattedStringTemplate);
        resources.Add("valueListTemplate", valueListTemplate);
        resources.Add("bitListTemplate", bitListTemplate);
        resources.Add("toggleTemplate", toggleTemplate);
        resources.Add("dateSelectorTemplate", dateSelectorTemplate);
        this.Resources = resources;

        this.AutomationId = "SetupView";
        this.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

        var refreshView = new RefreshView();
        refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");
        refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
        refreshView.RefreshColor = (Color)Application.Current.Resources["loadingIndicatorColor"];

        var absoluteLayout = new AbsoluteLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        var collectionView = new CollectionView();
        AbsoluteLayout.SetLayoutBounds(collectionView, new Rect(0d, 1d, 1d, 1d));
        AbsoluteLayout.SetLayoutFlags(collectionView, AbsoluteLayoutFlags.All);
        collectionView.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
        collectionView.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
        collectionView.SetBinding(ItemsView.ItemsSourceProperty, "Items");
        collectionView.SelectionMode = SelectionMode.None;
        collectionView.VerticalOptions = LayoutOptions.FillAndExpand;
        collectionView.ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical);
        collectionView.ItemTemplate = new SetupListTemplateSelector
        {
            BitListTemplate = bitListTemplate,
            DateSelectorTemplate = dateSelectorTemplate,
            FormattedNumericTemplate = formattedNumericTemplate,
            FormattedStringTemplate = formattedStringTemplate,
            MenuNodeTemplate = menuNodeTemplate,
            PluginTemplate = pluginTemplate,
            ToggleTemplate = toggleTemplate,
            ValueListTemplate = valueListTemplate
        };

        var footer = new StackLayout();
        footer.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
        footer.HeightRequest = 56d;
        collectionView.Footer = footer;
        absoluteLayout.Children.Add(collectionView);

        var writeButton = new HMI.Controls.Mobile.Controls.Buttons.ImageButton();
        writeButton.Margin = new Thickness(10d);
        AbsoluteLayout.SetLayoutBounds(writeButton, new Rect(1d, 1d, -1d, -1d));
        AbsoluteLayout.SetLayoutFlags(writeButton, AbsoluteLayoutFlags.PositionProportional);
        writeButton.SetValue(Image.AspectProperty, Aspect.AspectFit);
        writeButton.SetBinding(HMI.Controls.Mobile.Controls.Buttons.ImageButton.CommandProperty, "WriteCommand");
        writeButton.HeightRequest = 56d;
        writeButton.SetBinding(VisualElement.IsVisibleProperty, "WriteButtonVisible");
        writeButton.Opacity = 0.95;
        writeButton.SetValue(Image.SourceProperty, ImageSource.FromFile("fab_write"));
        writeButton.WidthRequest = 56d;
        absoluteLayout.Children.Add(writeButton);

        var busyOverlay = new BusyOverlay();
        AbsoluteLayout.SetLayoutBounds(busyOverlay, new Rect(0d, 0d, 1d, 1d));
        AbsoluteLayout.SetLayoutFlags(busyOverlay, AbsoluteLayoutFlags.All);
        busyOverlay.SetValue(BusyOverlay.HasInfoTextProperty, false);
        busyOverlay.SetBinding(BusyOverlay.IsActiveProperty, "IsBusy");
        absoluteLayout.Children.Add(busyOverlay);

        refreshView.Content = absoluteLayout;
        this.Content = refreshView;
    }

    /// <inheritdoc />
    protected override void OnAppearing()
    {
        // Base behaviour runs first, and only then is the view model told that the view appeared.
        base.OnAppearing();

        lock (sync)
        {
            // Runs under the shared lock, so it cannot interleave with TearDown. Once TearDown has
            // nulled vm, the ?. turns this into a no-op, and it is equally a no-op for a page that
            // never had a view model.
            this.vm?.OnViewAppearing();
        }
    }

    /// <inheritdoc />
    protected override void OnDisappearing()
    {
        // Base behaviour runs first, mirroring OnAppearing.
        base.OnDisappearing();

        lock (sync)
        {
            // Same lock and null rule as OnAppearing. The view model method name is spelled
            // OnViewDissapearing.
            this.vm?.OnViewDissapearing();
        }
    }

    /// <inheritdoc />
    public override async Task<bool> OnBackPressed(bool requestFullRewind)
    {
        // Whether the back press is handled comes entirely from the view model's HandleBackPress.
        // requestFullRewind is not passed on.
        return await this.vm.HandleBackPress();
    }

    /// <summary>
    /// Must be called after popping a page from the stack of pages.
    /// </summary>
    public void TearDown()
    {
        // Takes the same static lock as the lifecycle overrides, so disposal cannot overlap an
        // appearing or disappearing call on any SetupPage.
        lock (sync)
        {
            // Clearing BindingContext first detaches the page's bindings from the view model, so
            // the bindings stop reading it before it is disposed.
            this.BindingContext = null;
            // ?. covers a page built without a view model, or TearDown being called a second time.
            this.vm?.Dispose();
            // With the field nulled, later OnAppearing and OnDisappearing calls skip the view
            // model. A repeated TearDown only clears BindingContext again.
            this.vm = null;
        }
    }

    /// <summary>
    /// Row factory for menu nodes; the DataTemplate calls it once for each row the list creates.
    /// There are seven columns, 16,24,8,*,8,24,16, with 5 units of spacing between them. The fixed
    /// widths take 96 and the six gaps take 30, so on a 400-wide row the text column gets
    /// 400-126=274.
    /// </summary>
    private object LoadMenuNodeTemplate()
    {
        var itemGrid = new Grid
        {
            ColumnSpacing = 5,
            HeightRequest = 66
        };

        // The icon's StyleId matches the name it is registered under just below.
        var iconImage = new Image
        {
            StyleId = "img"
        };

        // The name scope is owned by this row's grid, so every row gets its own scope, and a
        // lookup of "img" from inside a row finds that row's icon.
        INameScope templateScope = new NameScope();
        NameScope.SetNameScope(itemGrid, templateScope);
        templateScope.RegisterName("img", iconImage);

        // The command is looked up on the page, not on the row, because the row's BindingContext
        // is its item.
        var tapGesture = new TapGestureRecognizer();
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
            new Binding("BindingContext.ItemTapped", source: this));
        // The "." path passes the item itself as the command parameter, which tells ItemTapped
        // which row was tapped.
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(tapGesture);

        // Row 1 is a fixed 1.5 units tall and holds only the separator. Row 0 takes the rest of
        // the 66 requested.
        itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5) });

        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

        // The icon sits in the 24-wide column 1, requests 24 by 24, and takes its source from the
        // item's Image property.
        Grid.SetColumn(iconImage, 1);
        iconImage.Aspect = Aspect.AspectFit;
        iconImage.HeightRequest = 24;
        iconImage.HorizontalOptions = LayoutOptions.Center;
        iconImage.SetBinding(Image.SourceProperty, new Binding("Image"));
        iconImage.VerticalOptions = LayoutOptions.Center;
        iconImage.WidthRequest = 24;
        itemGrid.Children.Add(iconImage);

        var textLabel = new Label();
        // The text goes in the star column 3, so it gets whatever width the fixed columns leave.
        Grid.SetColumn(textLabel, 3);
        textLabel.SetDynamicResource(Label.FontSizeProperty, "mainMenuTextSize");
        textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        textLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        textLabel.VerticalTextAlignment = TextAlignment.Center;
        itemGrid.Children.Add(textLabel);

        // The arrow is a fixed image file, not bound to the item, and sits in the 24-wide column
        // 5.
        var arrowImage = new Image();
        Grid.SetColumn(arrowImage, 5);
        arrowImage.Aspect = Aspect.AspectFit;
        arrowImage.HeightRequest = 24;
        arrowImage.HorizontalOptions = LayoutOptions.Center;
        arrowImage.Source = ImageSource.FromFile("expand_right_button");
        arrowImage.VerticalOptions = LayoutOptions.Center;
        arrowImage.WidthRequest = 24;
        itemGrid.Children.Add(arrowImage);

        var separator = new ContentView();
        // Spanning columns 1 through 5 runs the line from under the icon to under the arrow. The
        // two 16-wide outer columns stay empty, so the line stops short of both edges.
        Grid.SetRow(separator, 1);
        Grid.SetColumn(separator, 1);
        Grid.SetColumnSpan(separator, 5);
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
        separator.HeightRequest = 1;
        itemGrid.Children.Add(separator);

        return itemGrid;
    }

    /// <summary>
    /// Same row shape as the menu node row, built with collection initializers and Grid.Add. Here
    /// the gap column between icon and text is 0 wide, and there is no gap column before the arrow,
    /// which gives six columns with the arrow in column 4. The spacing of 5 still applies on both
    /// sides of the zero-width column. That leaves 10 between icon and text, against 18 in the menu
    /// row.
    /// </summary>
    private object LoadPluginTemplate()
    {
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
        // The page supplies the command and the item is the parameter, as in the menu node row.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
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
        // Grid.Add takes the column before the row, so the icon lands in column 1, row 0.
        grid.Add(img, 1, 0);

        var label = new Label
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            VerticalTextAlignment = TextAlignment.Center,
        };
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
        // Column 4 is the 24-wide column just before the 16-wide right margin.
        grid.Add(arrow, 4, 0);

        var separator = new ContentView
        {
            HeightRequest = 1,
        };
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
        // Placed at column 1, row 1, then spanned over columns 1 to 4 so the line ends under the
        // arrow.
        grid.Add(separator, 1, 1);
        Grid.SetColumnSpan(separator, 4);

        return grid;
    }

    /// <summary>
    /// Row for a formatted numeric setting, with the caption on the left and the value, optional
    /// unit and lock on the right. Unlike the menu rows, a tap anywhere runs EditValueCommand on
    /// the item itself, with no parameter. Each converter and color is fetched through
    /// FindStaticResource while the row is built, so the row depends on the page resources that
    /// InitializeComponent set.
    /// </summary>
    private object LoadFormattedNumericTemplate()
    {
        var root = new Grid();
        var valueLabel = new Label();

        // The root grid owns a fresh name scope, and the value label is registered in it as
        // "valueLabel".
        var nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
        global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(root, nameScope);
        ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("valueLabel", valueLabel);
        // Gives the label a StyleId matching its registered name when none is set yet.
        if (valueLabel.StyleId == null)
        {
            valueLabel.StyleId = "valueLabel";
        }

        root.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
        root.ColumnSpacing = 0;
        root.HeightRequest = 66;
        root.HorizontalOptions = LayoutOptions.FillAndExpand;
        root.RowSpacing = 0;
        root.VerticalOptions = LayoutOptions.FillAndExpand;

        var tapGesture = new TapGestureRecognizer();
        // Bound on the row's own context, so the command comes from the item, not from the page
        // view model.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EditValueCommand"));
        root.GestureRecognizers.Add(tapGesture);

        // Columns are 24,*,8,Auto,16 with no spacing. The value column sizes to its content and
        // the caption takes what remains; with a 360-wide row and a 60-wide value, the caption
        // gets 360-48-60=252.
        root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
        root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
        root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

        // Columns 16,16,* inside the caption area: column 0 holds the status icons, column 1 is an
        // empty 16-wide gap, and column 2 holds the text.
        var headerGrid = new Grid();
        Grid.SetColumn(headerGrid, 1);
        headerGrid.ColumnSpacing = 0;
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

        var stateImage = new Image();
        Grid.SetColumn(stateImage, 0);
        stateImage.HeightRequest = 16;
        // The state icon shows only while IsSynchronizing is false, through the inverting
        // converter. Its picture comes from the item's State through ItemStateToImgConverter.
        stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
        stateImage.SetBinding(Image.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
        stateImage.VerticalOptions = LayoutOptions.CenterAndExpand;
        stateImage.WidthRequest = 16;
        headerGrid.Children.Add(stateImage);

        // Shares column 0 with the state icon but binds IsVisible without inversion. Exactly one
        // of the two is visible for any IsSynchronizing value.
        var synchronizingImage = new Image();
        Grid.SetColumn(synchronizingImage, 0);
        synchronizingImage.HeightRequest = 16;
        synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
        synchronizingImage.Source = ImageSource.FromFile("synchronizing_animation.gif");
        synchronizingImage.VerticalOptions = LayoutOptions.CenterAndExpand;
        synchronizingImage.WidthRequest = 16;
        headerGrid.Children.Add(synchronizingImage);

        var textLabel = new Label();
        Grid.SetColumn(textLabel, 2);
        textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        textLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
        textLabel.LineBreakMode = LineBreakMode.WordWrap;
        textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        textLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        headerGrid.Children.Add(textLabel);

        root.Children.Add(headerGrid);

        // Two columns (*, Auto) and two auto-height rows: value and unit on the left, lock on the
        // right.
        var valueGrid = new Grid();
        Grid.SetColumn(valueGrid, 3);
        valueGrid.RowSpacing = 0;
        valueGrid.VerticalOptions = LayoutOptions.CenterAndExpand;
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        // The value label's row span and its vertical options are both derived from the item's
        // Unit by converters, and the span converter receives "1" as its parameter. The unit label
        // always sits in row 1.
        valueLabel.SetBinding(Grid.RowSpanProperty, new Binding("Unit", converter: (IValueConverter)FindStaticResource("UnitToRowSpanConverter"), converterParameter: "1"));
        valueLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
        valueLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
        valueLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
        // Long values wrap to at most two lines, and anything beyond that is cut off at the end.
        valueLabel.LineBreakMode = LineBreakMode.TailTruncation;
        valueLabel.MaxLines = 2;
        valueLabel.SetBinding(Label.TextProperty, new Binding("Value"));
        valueLabel.SetBinding(View.VerticalOptionsProperty, new Binding("Unit", converter: (IValueConverter)FindStaticResource("UnitToVerticalOptionsConverter")));

        // This trigger and the next read the label's own IsEnabled, which mirrors the item's
        // IsEditable. They switch the text color between darkGrayTextColor and actionTextColor,
        // and both colors are looked up once when the row is built.
        var disabledTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding("IsEnabled", source: valueLabel),
            Value = "False"
        };
        disabledTrigger.Setters.Add(new Setter
        {
            Property = Label.TextColorProperty,
            Value = FindStaticResource("darkGrayTextColor")
        });
        valueLabel.Triggers.Add(disabledTrigger);

        var enabledTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding("IsEnabled", source: valueLabel),
            Value = "True"
        };
        enabledTrigger.Setters.Add(new Setter
        {
            Property = Label.TextColorProperty,
            Value = FindStaticResource("actionTextColor")
        });
        valueLabel.Triggers.Add(enabledTrigger);

        valueGrid.Children.Add(valueLabel);

        var unitLabel = new Label();
        Grid.SetRow(unitLabel, 1);
        Grid.SetColumn(unitLabel, 0);
        unitLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
        unitLabel.HorizontalOptions = LayoutOptions.EndAndExpand;
        unitLabel.HorizontalTextAlignment = TextAlignment.Start;
        unitLabel.SetBinding(Label.TextProperty, new Binding("Unit"));
        // The unit color follows IsEditable through BoolToColorConverter, with actionTextColor as
        // the parameter. That converter was configured in InitializeComponent with
        // darkGrayTextColor as its default.
        unitLabel.SetBinding(Label.TextColorProperty, new Binding("IsEditable", converter: (IValueConverter)FindStaticResource("BoolToColorConverter"), converterParameter: FindStaticResource("actionTextColor")));
        unitLabel.VerticalOptions = LayoutOptions.StartAndExpand;
        unitLabel.VerticalTextAlignment = TextAlignment.Start;
        valueGrid.Children.Add(unitLabel);

        var lockImage = new Image();
        Grid.SetRow(lockImage, 0);
        // Spans both rows in the Auto column, so the lock stays vertically centered whether or not
        // a unit is shown.
        Grid.SetRowSpan(lockImage, 2);
        Grid.SetColumn(lockImage, 1);
        lockImage.Margin = new Thickness(8, 0, 0, 0);
        lockImage.HeightRequest = 16;
        lockImage.HorizontalOptions = LayoutOptions.EndAndExpand;
        // The lock icon takes no input itself, so it does not block the row's tap.
        lockImage.InputTransparent = true;
        lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
        lockImage.Source = ImageSource.FromFile("lock");
        lockImage.VerticalOptions = LayoutOptions.CenterAndExpand;
        lockImage.WidthRequest = 16;
        valueGrid.Children.Add(lockImage);

        root.Children.Add(valueGrid);

        return root;
    }

    /// <summary>
    /// Row for a formatted string setting, laid out like the numeric row but with a single value
    /// row and no unit label. A tap runs the item's EditValueCommand. The root grid and the value
    /// label are both registered in this row's name scope.
    /// </summary>
    private object LoadFormattedStringTemplate()
    {
        var nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
        var customFlexLayout = new global::Microsoft.Maui.Controls.Grid();
        var stringValueLabel = new global::Microsoft.Maui.Controls.Label();

        global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(customFlexLayout, nameScope);
        ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("customFlexLayout", customFlexLayout);
        // Each registered element gets a StyleId matching its name when none is set yet.
        if (customFlexLayout.StyleId is null)
            customFlexLayout.StyleId = "customFlexLayout";
        ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("stringValueLabel", stringValueLabel);
        if (stringValueLabel.StyleId is null)
            stringValueLabel.StyleId = "stringValueLabel";

        customFlexLayout.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, "listBackgroundColor");
        customFlexLayout.HeightRequest = 66;
        customFlexLayout.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
        customFlexLayout.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;

        var tapGesture = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
        tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, new global::Microsoft.Maui.Controls.Binding("EditValueCommand"));
        customFlexLayout.GestureRecognizers.Add(tapGesture);

        customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(24) });
        customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Star });
        customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(8) });
        customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Auto });
        customFlexLayout.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(16) });

        // Columns are 16,16,Auto, so the caption column sizes to its text here rather than taking
        // the remaining width as in the numeric row.
        var captionGrid = new global::Microsoft.Maui.Controls.Grid();
        captionGrid.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 1);
        captionGrid.ColumnSpacing = 0;
        captionGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(16) });
        captionGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(16) });
        captionGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Auto });

        var stateImage = new global::Microsoft.Maui.Controls.Image();
        stateImage.HeightRequest = 16;
        stateImage.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, new global::Microsoft.Maui.Controls.Binding("IsSynchronizing", converter: (global::Microsoft.Maui.Controls.IValueConverter)FindStaticResource("invert")));
        stateImage.SetBinding(global::Microsoft.Maui.Controls.Image.SourceProperty, new global::Microsoft.Maui.Controls.Binding("State", converter: (global::Microsoft.Maui.Controls.IValueConverter)FindStaticResource("ItemStateToImgConverter")));
        stateImage.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
        stateImage.WidthRequest = 16;
        // No column is set on this image or on the synchronizing image below, so both sit in
        // column 0, and IsSynchronizing shows exactly one of them.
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

        // Columns *,8,Auto and a single star row: the value on the left, an 8-wide gap, then the
        // lock.
        var valueGrid = new global::Microsoft.Maui.Controls.Grid();
        valueGrid.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 3);
        valueGrid.ColumnSpacing = 0;
        valueGrid.RowSpacing = 0;
        valueGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Star });
        valueGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = new global::Microsoft.Maui.GridLength(8) });
        valueGrid.ColumnDefinitions.Add(new global::Microsoft.Maui.Controls.ColumnDefinition { Width = global::Microsoft.Maui.GridLength.Auto });
        valueGrid.RowDefinitions.Add(new global::Microsoft.Maui.Controls.RowDefinition { Height = global::Microsoft.Maui.GridLength.Star });

        stringValueLabel.BackgroundColor = global::Microsoft.Maui.Graphics.Colors.Transparent;
        stringValueLabel.SetDynamicResource(global::Microsoft.Maui.Controls.Label.FontSizeProperty, "simpleTextSize");
        stringValueLabel.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.EndAndExpand;
        stringValueLabel.SetBinding(global::Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, new global::Microsoft.Maui.Controls.Binding("IsEditable"));
        // The text is bound TwoWay to Value. No MaxLines or truncation is set, unlike the numeric
        // row's value label.
        stringValueLabel.SetBinding(global::Microsoft.Maui.Controls.Label.TextProperty, new global::Microsoft.Maui.Controls.Binding("Value", global::Microsoft.Maui.Controls.BindingMode.TwoWay));
        stringValueLabel.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;

        // Same color switching on IsEnabled as in the numeric row, with colors read once when the
        // row is built.
        var disabledTrigger = new global::Microsoft.Maui.Controls.DataTrigger(typeof(global::Microsoft.Maui.Controls.Label))
        {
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
        // Column 2 comes after the 8-wide gap.
        lockImage.SetValue(global::Microsoft.Maui.Controls.Grid.ColumnProperty, 2);
        lockImage.HeightRequest = 16;
        lockImage.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.EndAndExpand;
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
    /// Row for a value chosen from a list, with three tap targets. The whole row forwards the item
    /// to the page's ItemTapped, the value label runs the item's SelectValue, and a transparent
    /// overlay runs UnlockCommand while the item is locked. Columns 24,*,8,*,16 split the space
    /// evenly between name and value; on a 360-wide row each star column gets (360-48)/2=156.
    /// </summary>
    private object LoadValueListTemplate()
    {
        var itemGrid = new Grid
        {
            ColumnSpacing = 0,
            HeightRequest = 66,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowSpacing = 0,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

        var itemTap = new TapGestureRecognizer();
        // The command comes from the page's context and the item is the parameter, because the
        // row's own context is the item.
        itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
        itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(itemTap);

        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

        // State icon, sync animation and setting name
        var nameGrid = new Grid { ColumnSpacing = 0 };
        Grid.SetColumn(nameGrid, 1);
        nameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
        nameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
        nameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

        var stateImage = new Image
        {
            HeightRequest = 16,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        // Shown only while the item is not synchronizing. The icon comes from State through
        // ItemStateToImgConverter.
        stateImage.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
        stateImage.SetBinding(Image.SourceProperty,
            new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
        nameGrid.Children.Add(stateImage);

        var synchronizingImage = new Image
        {
            HeightRequest = 16,
            Source = ImageSource.FromFile("synchronizing_animation.gif"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        // Sits in the same cell as the state icon with the opposite visibility, so exactly one of
        // the two shows.
        synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
        nameGrid.Children.Add(synchronizingImage);

        var nameLabel = new Label
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        Grid.SetColumn(nameLabel, 2);
        nameLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        nameLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        nameLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        nameGrid.Children.Add(nameLabel);

        itemGrid.Children.Add(nameGrid);

        // Value and lock icon
        var valueGrid = new Grid
        {
            ColumnSpacing = 0,
            RowSpacing = 0
        };
        Grid.SetColumn(valueGrid, 3);
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
        valueGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        valueGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

        var valueLabel = new Label
        {
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            HorizontalTextAlignment = TextAlignment.End,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        valueLabel.SetDynamicResource(Label.FontSizeProperty, "simpleTextSize");
        valueLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
        valueLabel.SetBinding(Label.TextProperty, new Binding("Value"));
        // The text color follows IsAvailable rather than IsEditable, through BoolToColorConverter
        // with actionTextColor as the parameter. IsEnabled still follows IsEditable.
        valueLabel.SetBinding(Label.TextColorProperty,
            new Binding("IsAvailable",
                converter: (IValueConverter)FindStaticResource("BoolToColorConverter"),
                converterParameter: FindStaticResource("actionTextColor")));
        var valueTap = new TapGestureRecognizer();
        // Bound on the item, so SelectValue is looked up on the row's context and runs with no
        // parameter.
        valueTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SelectValue"));
        valueLabel.GestureRecognizers.Add(valueTap);
        valueGrid.Children.Add(valueLabel);

        var lockImage = new Image
        {
            HeightRequest = 16,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            InputTransparent = true,
            Source = ImageSource.FromFile("lock"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        // Column 2 is the Auto column after the 8-wide gap. The icon shows only while IsLocked is
        // true.
        Grid.SetColumn(lockImage, 2);
        lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
        valueGrid.Children.Add(lockImage);

        itemGrid.Children.Add(valueGrid);

        // Overlay that catches taps on locked items
        var unlockOverlay = new ContentView
        {
            BackgroundColor = Colors.Transparent
        };
        // Added last and spanning all five columns, the overlay lies above the rest of the row.
        // Its InputTransparent is the inverse of IsLocked. An unlocked item lets taps through to
        // the row and the value label, while a locked one catches taps anywhere in the row and
        // sends them to the item's UnlockCommand.
        Grid.SetColumnSpan(unlockOverlay, 5);
        unlockOverlay.SetBinding(VisualElement.InputTransparentProperty,
            new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));
        var unlockTap = new TapGestureRecognizer();
        unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
        unlockOverlay.GestureRecognizers.Add(unlockTap);
        itemGrid.Children.Add(unlockOverlay);

        return itemGrid;
    }

    /// <summary>
    /// Row for a bit list setting. Columns of 1.5* and * split the width 60/40, so a 300-wide row
    /// gives 180 and 120. The state icon, caption and lock all sit in the left column, and the
    /// right column holds nothing but the overlay. Unlike the other rows, this one sets no
    /// HeightRequest, so its height comes from its content. Taps go to the page's ItemTapped, or to
    /// UnlockCommand while the item is locked.
    /// </summary>
    private object LoadBitListTemplate()
    {
        var itemGrid = new Grid
        {
            ColumnSpacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowSpacing = 0,
            VerticalOptions = LayoutOptions.FillAndExpand,
        };
        itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

        var itemTap = new TapGestureRecognizer();
        // The command comes from the page and the item is the parameter, as in the other list
        // rows.
        itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
        itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(itemTap);

        itemGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(1.5, GridUnitType.Star)));
        itemGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        // Padding of 10 on the left and 20 on the right. Columns are 16 for the status icons, *
        // for the caption and Auto for the lock.
        var contentGrid = new Grid
        {
            Padding = new Thickness(10, 0, 20, 0),
            ColumnSpacing = 0,
        };
        Grid.SetColumn(contentGrid, 0);
        contentGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(16)));
        contentGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        contentGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));

        var stateImage = new Image
        {
            HeightRequest = 16,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16,
        };
        Grid.SetColumn(stateImage, 0);
        // The state icon and the synchronizing image share column 0 with opposite visibility
        // bindings on IsSynchronizing.
        stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
        stateImage.SetBinding(Image.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
        contentGrid.Children.Add(stateImage);

        var synchronizingImage = new Image
        {
            HeightRequest = 16,
            Source = ImageSource.FromFile("synchronizing_animation.gif"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16,
        };
        Grid.SetColumn(synchronizingImage, 0);
        synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
        contentGrid.Children.Add(synchronizingImage);

        // The 5-unit left margin separates the caption from the 16-wide icon column.
        var textLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.CenterAndExpand,
        };
        Grid.SetColumn(textLabel, 1);
        textLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        textLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        contentGrid.Children.Add(textLabel);

        var lockImage = new Image
        {
            HeightRequest = 16,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            InputTransparent = true,
            Source = ImageSource.FromFile("lock"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16,
        };
        // The lock goes in the Auto column at the right end of the left half, not at the row's
        // right edge.
        Grid.SetColumn(lockImage, 2);
        lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
        contentGrid.Children.Add(lockImage);

        itemGrid.Children.Add(contentGrid);

        var unlockArea = new ContentView
        {
            BackgroundColor = Colors.Transparent,
        };
        Grid.SetRow(unlockArea, 0);
        Grid.SetColumn(unlockArea, 0);
        // Spanning both columns, and added last, puts the overlay over the whole row. It catches
        // taps only while IsLocked is true, because InputTransparent is bound to the inverted
        // value.
        Grid.SetColumnSpan(unlockArea, 2);
        unlockArea.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));

        var unlockTap = new TapGestureRecognizer();
        unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
        unlockArea.GestureRecognizers.Add(unlockTap);

        itemGrid.Children.Add(unlockArea);

        return itemGrid;
    }

    /// <summary>
    /// Row for an on/off setting: the caption sits in the 1.5* column on the left and a Switch in
    /// the * column on the right. The Switch's IsToggled is bound to ToggleValue and its enabled
    /// state to IsEditable. Taps elsewhere go to ItemTapped with the item as parameter.
    /// </summary>
    private object LoadToggleTemplate()
    {
        var itemGrid = new Grid();
        NameScope.SetNameScope(itemGrid, new NameScope());
        // This 10-unit left padding adds to the stateGrid's own 10, so the status icon starts 20
        // units from the row's left edge.
        itemGrid.Padding = new Thickness(10, 0, 20, 0);
        itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
        itemGrid.ColumnSpacing = 0;
        itemGrid.HeightRequest = 66;
        itemGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
        itemGrid.RowSpacing = 0;
        itemGrid.VerticalOptions = LayoutOptions.FillAndExpand;

        var itemTap = new TapGestureRecognizer();
        // The template's binding context is the item, so the command is taken from the page's own
        // context; the item itself is passed as the parameter.
        itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
        // The "." path passes the item as the command parameter.
        itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(itemTap);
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
        // The state icon and the synchronizing image below share column 0 of stateGrid, and the
        // IsSynchronizing bindings show exactly one of them.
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
        // The 20-unit right padding adds to itemGrid's own 20, so the lock ends 40 units from the
        // right edge.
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
        // The Switch position tracks the item's ToggleValue, and IsEnabled follows IsEditable.
        valueSwitch.SetBinding(Switch.IsToggledProperty, new Binding("ToggleValue"));
        // If primaryColor is in neither resource dictionary, FindStaticResource returns null and
        // the cast leaves OnColor null.
        valueSwitch.OnColor = (Color)FindStaticResource("primaryColor");
        valueSwitch.VerticalOptions = LayoutOptions.CenterAndExpand;
        toggleGrid.Children.Add(valueSwitch);

        var lockImage = new Image();
        Grid.SetRow(lockImage, 0);
        Grid.SetColumn(lockImage, 1);
        lockImage.HeightRequest = 16;
        lockImage.HorizontalOptions = LayoutOptions.EndAndExpand;
        lockImage.InputTransparent = true;
        lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
        lockImage.Source = ImageSource.FromFile("lock");
        lockImage.VerticalOptions = LayoutOptions.CenterAndExpand;
        lockImage.WidthRequest = 16;
        toggleGrid.Children.Add(lockImage);
        itemGrid.Children.Add(toggleGrid);

        var unlockOverlay = new ContentView();
        Grid.SetRow(unlockOverlay, 0);
        Grid.SetColumn(unlockOverlay, 0);
        Grid.SetColumnSpan(unlockOverlay, 2);
        unlockOverlay.BackgroundColor = Colors.Transparent;
        // The overlay is added last over both columns, so while IsLocked is true it also lies over
        // the Switch. A tap on the Switch then goes to UnlockCommand instead of flipping it.
        unlockOverlay.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));
        var unlockTap = new TapGestureRecognizer();
        unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
        unlockOverlay.GestureRecognizers.Add(unlockTap);
        itemGrid.Children.Add(unlockOverlay);
        return itemGrid;
    }

    /// <summary>
    /// Row for a date setting, laid out like the toggle row with a DatePicker in place of the
    /// Switch. The caption sits in the 1.5* column and the picker and lock in the * column. Taps go
    /// to ItemTapped with the item, or to UnlockCommand while the item is locked.
    /// </summary>
    private object LoadDateSelectorTemplate()
    {
        var itemGrid = new Grid
        {
            ColumnSpacing = 0,
            HeightRequest = 66,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            RowSpacing = 0,
            VerticalOptions = LayoutOptions.FillAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(1.5, GridUnitType.Star)),
                new ColumnDefinition(GridLength.Star)
            }
        };
        itemGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

        var itemTap = new TapGestureRecognizer();
        // The command comes from the page's context, because the row's context is the item.
        itemTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ItemTapped", source: this));
        itemTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        itemGrid.GestureRecognizers.Add(itemTap);

        var captionGrid = new Grid
        {
            Padding = new Thickness(10, 0, 0, 0),
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(16)),
                new ColumnDefinition(GridLength.Star)
            }
        };
        Grid.SetColumn(captionGrid, 0);

        var stateImage = new Image
        {
            HeightRequest = 16,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        Grid.SetColumn(stateImage, 0);
        // Visible only while not synchronizing; the synchronizing image below fills the same cell
        // in the other case.
        stateImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing", converter: (IValueConverter)FindStaticResource("invert")));
        stateImage.SetBinding(Image.SourceProperty, new Binding("State", converter: (IValueConverter)FindStaticResource("ItemStateToImgConverter")));
        captionGrid.Children.Add(stateImage);

        var synchronizingImage = new Image
        {
            HeightRequest = 16,
            Source = ImageSource.FromFile("synchronizing_animation.gif"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        Grid.SetColumn(synchronizingImage, 0);
        synchronizingImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSynchronizing"));
        captionGrid.Children.Add(synchronizingImage);

        var captionLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };
        // Column 1 is the star column, so the caption wraps within the width left after the
        // 16-wide icon column and the 5-unit margin.
        Grid.SetColumn(captionLabel, 1);
        captionLabel.SetDynamicResource(Label.FontSizeProperty, "headerTextSize");
        captionLabel.SetBinding(Label.TextProperty, new Binding("Text"));
        captionLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
        captionGrid.Children.Add(captionLabel);

        itemGrid.Children.Add(captionGrid);

        var valueGrid = new Grid
        {
            Padding = new Thickness(0, 0, 20, 0),
            ColumnSpacing = 0,
            RowSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star)
            }
        };
        Grid.SetColumn(valueGrid, 1);

        // The format shows a four-digit year, then a two-digit month and a two-digit day, joined
        // by hyphens.
        var datePicker = new DatePicker
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Format = "yyyy-MM-dd"
        };
        Grid.SetRow(datePicker, 0);
        Grid.SetColumn(datePicker, 0);
        // The picker's Date is bound to the item's Value, so Value has to hold something the
        // binding can turn into a DateTime. IsEditable controls whether the picker can be opened.
        datePicker.SetBinding(DatePicker.DateProperty, new Binding("Value"));
        datePicker.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditable"));
        valueGrid.Children.Add(datePicker);

        var lockImage = new Image
        {
            HeightRequest = 16,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            InputTransparent = true,
            Source = ImageSource.FromFile("lock"),
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 16
        };
        Grid.SetRow(lockImage, 0);
        // Column 1 is Auto, so the lock takes only its 16 units and leaves the rest to the picker.
        Grid.SetColumn(lockImage, 1);
        lockImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLocked"));
        valueGrid.Children.Add(lockImage);

        itemGrid.Children.Add(valueGrid);

        var unlockOverlay = new ContentView
        {
            BackgroundColor = Colors.Transparent
        };
        Grid.SetRow(unlockOverlay, 0);
        Grid.SetColumn(unlockOverlay, 0);
        Grid.SetColumnSpan(unlockOverlay, 2);
        // Same overlay rule as the other lockable rows: it catches taps only while IsLocked is
        // true, and because it covers the picker too, a locked date cannot be picked.
        unlockOverlay.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: (IValueConverter)FindStaticResource("invert")));

        var unlockTap = new TapGestureRecognizer();
        unlockTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UnlockCommand"));
        unlockOverlay.GestureRecognizers.Add(unlockTap);

        itemGrid.Children.Add(unlockOverlay);

        return itemGrid;
    }

    /// <summary>
    /// Looks a key up first in this page's Resources and then in the application's, and returns
    /// null when neither holds it. Rows call this while they are built, so page entries such as
    /// "invert" come from InitializeComponent, and colors such as actionTextColor come from the
    /// application. A null result cast to IValueConverter gives a binding with no converter. Values
    /// are read once per row and, unlike SetDynamicResource, later changes to the resource are not
    /// tracked.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        // Checking Application.Current first means a missing application returns null instead of
        // throwing.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }
}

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
using OpticheckMobile.Views.Converters;

namespace OpticheckMobile.Views;

public partial class SetupPage : BasePage
{
    /// <summary>
    /// Builds the page in code instead of XAML; the constructor only delegates here.
    /// </summary>
    public SetupPage()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Resources must be assigned before controls use them, since templates and converters are
    /// looked up by key.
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
}

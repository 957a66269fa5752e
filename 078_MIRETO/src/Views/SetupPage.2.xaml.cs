/*
 * Builds the setup page in code: resources, a templated pull-to-refresh list, two corner buttons
 * and a busy overlay.
 */
using HMI.Controls.Xamarin.Controls.BusyIndicators;
using HMI.Controls.Xamarin.Converters;
using MIRETO.ViewModels.Setup;
using MIRETO.Views.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MIRETO.Views {
    public partial class SetupPage : global::MIRETO.UI.Pages.Base.BasePage {
        /// <summary>
        /// Later children draw on top, so the busy overlay covers both buttons, which share the
        /// bottom-right corner.
        /// </summary>
        private void InitializeComponent() {
            var unlockButton = new global::HMI.Controls.Xamarin.Controls.Buttons.ImageButton();

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("setupPage", this);
            if (StyleId == null)
                StyleId = "setupPage";
            nameScope.RegisterName("btnPluginLock", unlockButton);
            if (unlockButton.StyleId == null)
                unlockButton.StyleId = "btnPluginLock";
            setupPage = this;
            btnPluginLock = unlockButton;

            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("EditorMargin", new Thickness(0, 0, -3, -12));
            var invertConverter = new InverseBooleanConverter();
            resources.Add("invert", invertConverter);
            resources.Add("ItemStateToImgConverter", new ItemStateToImgConverter());
            resources.Add("TappedItemConverter", new ItemTappedEventArgsToTappedItemConverter());
            var boolToColorConverter = new BooleanToColorConverter();
            boolToColorConverter.SetValue(BooleanToColorConverter.DefaultColorProperty, "darkGrayTextColor");
            resources.Add("BoolToColorConverter", boolToColorConverter);
            resources.Add("UnitToRowSpanConverter", new UnitToRowSpanConverter { DefaultRowSpan = "2" });
            resources.Add("UnitToMarginConverter", new UnitToMarginConverter { DefaultMargin = new Thickness(0, 0, -2, 0) });
            resources.Add("UnitToVerticalOptionsConverter", new UnitToVerticalOptionsConverter());

            var menuNodeTemplate = new DataTemplate();
            ((IDataTemplate)menuNodeTemplate).LoadTemplate = new MenuNodeTemplateLoader { parentValues = new object[] { menuNodeTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("menuNodeTemplate", menuNodeTemplate);

            var pluginTemplate = new DataTemplate();
            ((IDataTemplate)pluginTemplate).LoadTemplate = new PluginTemplateLoader { parentValues = new object[] { pluginTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("pluginTemplate", pluginTemplate);

            var formattedNumericTemplate = new DataTemplate();
            ((IDataTemplate)formattedNumericTemplate).LoadTemplate = new FormattedNumericTemplateLoader { parentValues = new object[] { formattedNumericTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("formattedNumericTemplate", formattedNumericTemplate);

            var formattedStringTemplate = new DataTemplate();
            ((IDataTemplate)formattedStringTemplate).LoadTemplate = new FormattedStringTemplateLoader { parentValues = new object[] { formattedStringTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("formattedStringTemplate", formattedStringTemplate);

            var valueListTemplate = new DataTemplate();
            ((IDataTemplate)valueListTemplate).LoadTemplate = new ValueListTemplateLoader { parentValues = new object[] { valueListTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("valueListTemplate", valueListTemplate);

            var bitListTemplate = new DataTemplate();
            ((IDataTemplate)bitListTemplate).LoadTemplate = new BitListTemplateLoader { parentValues = new object[] { bitListTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("bitListTemplate", bitListTemplate);

            var toggleTemplate = new DataTemplate();
            ((IDataTemplate)toggleTemplate).LoadTemplate = new ToggleTemplateLoader { parentValues = new object[] { toggleTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("toggleTemplate", toggleTemplate);

            var dateSelectorTemplate = new DataTemplate();
            ((IDataTemplate)dateSelectorTemplate).LoadTemplate = new DateSelectorTemplateLoader { parentValues = new object[] { dateSelectorTemplate, resources, this }, root = this }.LoadDataTemplate;
            resources.Add("dateSelectorTemplate", dateSelectorTemplate);

            AutomationId = "SetupView";
            SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");

            var rootLayout = new AbsoluteLayout {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var refreshView = new RefreshView();
            AbsoluteLayout.SetLayoutBounds(refreshView, new Rectangle(0, 1, 1, 1));
            AbsoluteLayout.SetLayoutFlags(refreshView, AbsoluteLayoutFlags.All);
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");

            var collectionView = new CollectionView();
            collectionView.SetDynamicResource(VisualElement.BackgroundColorProperty, "listBackgroundColor");
            collectionView.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, "Items");
            collectionView.SelectionMode = SelectionMode.None;
            collectionView.VerticalOptions = LayoutOptions.FillAndExpand;
            collectionView.ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical);
            collectionView.ItemTemplate = new SetupListTemplateSelector {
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
            footer.HeightRequest = 56;
            collectionView.Footer = footer;
            refreshView.Content = collectionView;
            rootLayout.Children.Add(refreshView);

            AbsoluteLayout.SetLayoutBounds(unlockButton, new Rectangle(1, 1, -1, -1));
            AbsoluteLayout.SetLayoutFlags(unlockButton, AbsoluteLayoutFlags.PositionProportional);
            unlockButton.SetBinding(global::HMI.Controls.Xamarin.Controls.Buttons.ImageButton.CommandProperty, "UnlockCommand");
            unlockButton.HeightRequest = 70;
            unlockButton.SetBinding(VisualElement.InputTransparentProperty, new Binding("IsLocked", converter: invertConverter));
            unlockButton.SetBinding(VisualElement.IsVisibleProperty, "UnlockNeeded");
            unlockButton.SetValue(Image.SourceProperty, ImageSource.FromFile("fab_unlock.png"));
            unlockButton.WidthRequest = 70;
            rootLayout.Children.Add(unlockButton);

            var writeButton = new global::HMI.Controls.Xamarin.Controls.Buttons.ImageButton();
            AbsoluteLayout.SetLayoutBounds(writeButton, new Rectangle(1, 1, -1, -1));
            AbsoluteLayout.SetLayoutFlags(writeButton, AbsoluteLayoutFlags.PositionProportional);
            writeButton.BackgroundColor = Color.Transparent;
            writeButton.SetBinding(global::HMI.Controls.Xamarin.Controls.Buttons.ImageButton.CommandProperty, "WriteCommand");
            writeButton.HeightRequest = 70;
            writeButton.SetBinding(VisualElement.IsVisibleProperty, "WriteButtonVisible");
            writeButton.Opacity = 0.9;
            writeButton.SetValue(Image.SourceProperty, ImageSource.FromFile("fab_write.png"));
            writeButton.WidthRequest = 70;
            rootLayout.Children.Add(writeButton);

            var busyOverlay = new BusyOverlay();
            AbsoluteLayout.SetLayoutBounds(busyOverlay, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(busyOverlay, AbsoluteLayoutFlags.All);
            busyOverlay.SetValue(BusyOverlay.HasInfoTextProperty, false);
            busyOverlay.SetBinding(BusyOverlay.IsActiveProperty, "IsBusy");
            rootLayout.Children.Add(busyOverlay);

            Content = rootLayout;
        }
    }
}

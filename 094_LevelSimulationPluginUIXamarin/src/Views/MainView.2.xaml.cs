/*
 * Builds the page in code: a bound simulation list under a floating stop button.
 */
using HMI.Controls.Xamarin.Navigation;
using LevelSimulationPlugin.UI.Xamarin.Converters;
using Xamarin.Forms;
using ImageButton = HMI.Controls.Xamarin.Controls.Buttons.ImageButton;

namespace LevelSimulationPlugin.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
        /// <summary>
        /// Button bounds follow the page Width through the converter resource.
        /// </summary>
        private void InitializeComponent()
        {
            var adjustLayoutBoundsToPageWidth = new AdjustLayoutBoundsToPageWidth();
            var resources = new ResourceDictionary();
            var collectionView = new CollectionView();
            var fab = new ImageButton();
            var absoluteLayout = new AbsoluteLayout();

            if (StyleId == null)
                StyleId = "page";
            this.page = this;
            Resources = resources;
            adjustLayoutBoundsToPageWidth.DefaultLayoutBounds = new Rectangle(1, 1, 70, 70);
            adjustLayoutBoundsToPageWidth.WidthOffset = 70d;
            resources.Add("adjustLayoutBoundsToPageWidth", adjustLayoutBoundsToPageWidth);
            AutomationId = "SimulationMainView";
            SetDynamicResource(BackgroundColorProperty, "listBackgroundColor");
            Resources = resources;

            absoluteLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
            absoluteLayout.VerticalOptions = LayoutOptions.FillAndExpand;

            collectionView.Margin = new Thickness(10, 10, 10, 0);
            AbsoluteLayout.SetLayoutBounds(collectionView, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(collectionView, AbsoluteLayoutFlags.All);
            collectionView.SetDynamicResource(BackgroundColorProperty, "listBackgroundColor");
            collectionView.HorizontalOptions = LayoutOptions.FillAndExpand;
            collectionView.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Simulations"));
            collectionView.SelectionMode = SelectionMode.None;
            collectionView.VerticalOptions = LayoutOptions.FillAndExpand;
            var itemTemplateLoader = new SimulationItemTemplate { root = this };
            var itemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);
            itemTemplateLoader.parentValues = new object[] { itemTemplate, collectionView, absoluteLayout, this };
            collectionView.ItemTemplate = itemTemplate;
            absoluteLayout.Children.Add(collectionView);

            fab.SetBinding(AbsoluteLayout.LayoutBoundsProperty, new Binding("Width", converter: adjustLayoutBoundsToPageWidth, source: this));
            AbsoluteLayout.SetLayoutFlags(fab, AbsoluteLayoutFlags.PositionProportional);
            fab.SetBinding(ImageButton.CommandProperty, new Binding("DisableSimulationCommand"));
            fab.HeightRequest = 70.0;
            fab.SetBinding(IsVisibleProperty, new Binding("IsSimulationEnabled"));
            fab.Opacity = 0.95;
            fab.SetValue(Image.SourceProperty, ImageSource.FromFile("fab_stop.png"));
            fab.WidthRequest = 70.0;
            absoluteLayout.Children.Add(fab);

            MobileContent = absoluteLayout;
        }
    }
}

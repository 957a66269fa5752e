/*
 * Builds the setup page: it sets a localized title, loads the XAML, attaches a ViewModelSetup, and
 * gives the setupPage list an item template built in code. Each row is a tappable grid with a
 * bound icon, a bound text label and a bound arrow, placed over a thin separator line. A tap
 * anywhere on a row runs the list's ItemTapped command and passes that row's item.
 */
namespace MIRETO.Views
{
    using MIRETO.Model.Resources.Manager;
    using MIRETO.UI.Pages.Base;
    using MIRETO.Views.Base.Enums;
    using MIRETO.ViewModels.Setup;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Setup page.
    /// </summary>
    [XamlFilePath("Views\\SetupPage.xaml")]
    public partial class SetupPage : BasePage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetupPage"/> class.
        /// <para>Creates a new instance of SetupPage.</para>
        /// </summary>
        public SetupPage()
        {
            // The title is read from the MainMenuResource set under the key Text_Setup.
            this.Title = ResourceLoader.GetString("MainMenuResource", "Text_Setup");
            this.InitializeComponent();
            // The same instance is kept as ViewModel and binding context; it is set after
            // InitializeComponent, since OnBindingContextChanged reads the list the XAML creates.
            this.BindingContext = this.ViewModel = new ViewModelSetup(this.IsVisibleChangedRelayCommand);
            this.ViewModel.SetInstanceName("SetupPage");
        }

        /// <summary>
        /// Called whenever the binding context of the  <see cref="Xamarin.Forms.Element" /> changes.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The template is replaced each time the binding context changes, and the list calls
            // this factory once for every row it creates, so each row gets its own grid,
            // recognizer and views.
            setupPage.ItemTemplate = new DataTemplate(() =>
            {
                // Every row has a fixed height of 66. The star row takes whatever is left after
                // the 1.5-unit border row, which is 64.5.
                var grid = new Grid { HeightRequest = 66 };

                //1st Row: Main.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                //2nd Row: Border.
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5) });

                // Init Gesture Recognizer
                var tapGestureRecognizer = new TapGestureRecognizer();
                // A row's own binding context is its item, so the command is looked up through the
                // list instead. The path becomes "BindingContext.ItemTapped" on setupPage, which
                // uses the list's binding context rather than the item.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(source: setupPage, path: nameof(BindingContext) + "." + nameof(ViewModelSetup.ItemTapped)));
                // The path "." binds the whole row item, so ItemTapped receives the tapped item
                // itself.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                grid.GestureRecognizers.Add(tapGestureRecognizer);

                //1st Column: Space.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

                //2nd Column: Image.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });

                //3rd Column: Space.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0) });

                //4th Column: Text.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                //5th Column: Arrow.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });

                //6th: Space.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });

                //Image.
                var image = new FFImageLoading.Svg.Forms.SvgCachedImage
                {
                    StyleId = "img", 
                    Aspect = Aspect.AspectFit, 
                    DownsampleToViewSize = false, 
                    HeightRequest = 24, 
                    HorizontalOptions = LayoutOptions.Center
                };
                // Each item must expose Image, Text and RightArrow properties for the three
                // bindings to resolve.
                image.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("Image"));
                image.VerticalOptions = LayoutOptions.Center;
                image.WidthRequest = 24;
                // Columns are 16, 24, 0, star, 24 and 16 wide, so the fixed columns add up to 80.
                // On a row 360 wide, the text column gets 280. The icon sits in column 1 and spans
                // both rows, so it is centered over the full 66 height.
                grid.Children.Add(image, 1, 0);
                Grid.SetRowSpan(image, 2);

                //Text.
                var titleLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    VerticalTextAlignment = TextAlignment.Center
                };
                // Dynamic resources follow later changes to the resource dictionary, for example a
                // theme switch, without rebuilding the row.
                titleLabel.SetDynamicResource(Label.FontSizeProperty, "mainMenuTextSize");
                titleLabel.SetDynamicResource(Label.TextColorProperty, "textColor");
                titleLabel.SetBinding(Label.TextProperty, new Binding("Text"));
                grid.Children.Add(titleLabel, 3, 0);
                Grid.SetRowSpan(titleLabel, 2);

                //Right Arrow.
                var arrow = new FFImageLoading.Svg.Forms.SvgCachedImage
                {
                    Aspect = Aspect.AspectFill,
                    DownsampleToViewSize = false,
                    HeightRequest = 24,
                    HorizontalOptions = LayoutOptions.Center
                };
                arrow.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("RightArrow"));
                arrow.VerticalOptions = LayoutOptions.Center;
                arrow.WidthRequest = 24;
                grid.Children.Add(arrow, 4, 0);
                Grid.SetRowSpan(arrow, 2);

                //Border Line.
                var frame = new Frame()
                {
                    HasShadow = false,
                    HeightRequest = 1
                };
                frame.SetDynamicResource(VisualElement.BackgroundColorProperty, "separatorColor");
                frame.SetDynamicResource(Frame.OutlineColorProperty, "separatorColor");
                // The separator starts in the text column and spans the text and arrow columns, so
                // it is indented by 40 and stops 16 short of the right edge.
                grid.Children.Add(frame, 3, 1);
                Grid.SetColumnSpan(frame, 2);

                return grid;
            });
        }
    }
}

/*
 * Arranges a view's container grid by screen orientation and tells where the table sits in it.
 * Portrait uses one column and two rows sized 1:2, while landscape uses two equal columns and one
 * row. The constructor builds these definitions before InitializeComponent, and each orientation
 * change rebuilds them and raises change notices for the definitions and the table's row and
 * column.
 */
using HMI.Controls.Xamarin.Controls.Content;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversionTableView
    {
        public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
        public RowDefinitionCollection ContainerRowDefinitions { get; set; }

        public ConversionTableView()
        {
            // This runs before InitializeComponent so the definitions already exist when the
            // markup loads.
            UpdateContainer();
            InitializeComponent();
        }

        private void UpdateContainer()
        {
            if (Orientation == ScreenOrientation.Portrait)
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = GridLength.Star },
                };

                // Star rows split the height 1:2, so a height of 900 gives rows of 300 and 600.
                ContainerRowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(2, GridUnitType.Star) }
                };
            }
            else
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                };

                ContainerRowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = GridLength.Star },
                };
            }

            // The collections are replaced whole and the setters raise nothing, so change notices
            // are raised here.
            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }

        /// <summary>
        /// In portrait the table goes to row 1, column 0, the larger lower row; in landscape it
        /// goes to row 0, column 1, the right half.
        /// </summary>
        public int TableRow => Orientation == ScreenOrientation.Portrait ? 1 : 0;
        public int TableColumn => Orientation == ScreenOrientation.Portrait ? 0 : 1;

        protected override void OnOrientationChanged()
        {
            UpdateContainer();
            OnPropertyChanged(nameof(TableRow));
            OnPropertyChanged(nameof(TableColumn));
        }
    }
}

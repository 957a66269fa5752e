/*
 * Lays out a tank-shape screen as a grid whose shape follows the screen orientation.
 * UpdateContainer replaces the grid column and row collections, and ParametersRow and
 * ParametersColumn give the cell for the parameters area. Both are computed at construction and
 * again on each orientation change, and change notifications are raised so bound views pick up the
 * new values.
 */
namespace LevelBasicWizards.UI.Xamarin.Views.ConversionTable
{
    using HMI.Controls.Xamarin.Controls.Content;
    using HMI.Controls.Xamarin.Controls.Content.Views;
    using System.CodeDom.Compiler;
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TankShapeView
    {
        public TankShapeView()
        {
            // Runs before InitializeComponent so the definition collections already exist when the
            // XAML is built.
            UpdateContainer();
            InitializeComponent();
        }

        public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }

        public RowDefinitionCollection ContainerRowDefinitions { get; set; }

        private void UpdateContainer()
        {
            // Portrait stacks two rows in one column, split 2 to 1.5 by star sizing: on 700 units
            // of height, the rows get 400 and 300.
            if (Orientation == ScreenOrientation.Portrait)
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition()
                    {
                        Width = GridLength.Star
                    }
                };

                ContainerRowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition ()
                    {
                        Height = new GridLength (2, GridUnitType.Star)
                    },
                    new RowDefinition ()
                    {
                        Height = new GridLength (1.5, GridUnitType.Star)
                    }
                };
            }
            else
            {
                // Landscape places two equal-width columns side by side in a single row.
                ContainerColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition()
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition()
                    {
                        Width = GridLength.Star
                    }
                };

                ContainerRowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition ()
                    {
                        Height = GridLength.Star
                    }
                };
            }

            // New collections are assigned rather than edited, so these notifications are what let
            // bound views see the change.
            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }

        /// <summary>
        /// Portrait puts the parameters in the lower row (1, 0); landscape puts them in the right
        /// column (0, 1).
        /// </summary>
        public int ParametersRow => Orientation == ScreenOrientation.Portrait ? 1 : 0;

        public int ParametersColumn => Orientation == ScreenOrientation.Portrait ? 0 : 1;

        protected override void OnOrientationChanged()
        {
            UpdateContainer();

            // These properties are computed from Orientation, so they need an explicit
            // notification after it changes.
            OnPropertyChanged(nameof(ParametersRow));
            OnPropertyChanged(nameof(ParametersColumn));
        }
    }
}

/*
 * Lays out a summary screen as a grid with one column of two rows in portrait and two columns of
 * one row in landscape. UpdateContainer builds new row and column definitions from the current
 * Orientation and announces them so bindings read them again. ParametersRow and ParametersColumn
 * put the parameters panel in the second cell of whichever layout is active. OnOrientationChanged
 * reruns all of this.
 */
using HMI.Controls.Xamarin.Controls.Content;
using HMI.Controls.Xamarin.Controls.Content.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SummaryView : BaseContentView
    {
        public SummaryView()
        {
            // Runs before InitializeComponent so the definitions are already set when the view is
            // built.
            UpdateContainer();
            InitializeComponent();
        }

        public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
        public RowDefinitionCollection ContainerRowDefinitions { get; set; }
        private void UpdateContainer()
        {
            //Portrait
            if (Orientation == ScreenOrientation.Portrait)
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition {Width = GridLength.Star}
                };
                ContainerRowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        // The portrait row heights split 2 to 1.5, so a height of 700 becomes rows
                        // of 400 and 300.
                        Height = new GridLength(2, GridUnitType.Star)
                    },
                    new RowDefinition
                    {
                        Height = new GridLength(1.5, GridUnitType.Star)
                    }
                };
            }
            //Landscape
            else
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                };
                ContainerRowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = GridLength.Star
                    }
                };
            }

            // The auto-properties raise nothing when set, so these calls are what let bindings see
            // the new collections.
            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }


        /// <summary>
        /// Portrait places the parameters at row 1, column 0, which is below the first row;
        /// landscape places them at row 0, column 1, which is to the right.
        /// </summary>
        public int ParametersRow => Orientation == ScreenOrientation.Portrait ? 1 : 0;
        public int ParametersColumn => Orientation == ScreenOrientation.Portrait ? 0 : 1;

        protected override void OnOrientationChanged()
        {
            UpdateContainer();
            // These computed properties have no setters, so their change must be raised by hand.
            OnPropertyChanged(nameof(ParametersRow));
            OnPropertyChanged(nameof(ParametersColumn));
        }
    }
}

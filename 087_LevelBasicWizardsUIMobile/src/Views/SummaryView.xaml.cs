/*
 * Arranges a summary view on a grid that stacks two areas in portrait and puts them side by side
 * in landscape. The grid's row and column definitions, and the parameter area's cell, are bindable
 * properties rebuilt on each orientation change.
 */
#nullable enable
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;

namespace LevelBasicWizards.UI.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SummaryView : BaseContentView
    {
        public SummaryView()
        {
            // Runs before InitializeComponent so the definitions are already set when the XAML
            // first reads them.
            UpdateContainer();

            InitializeComponent();
        }

        public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }

        public RowDefinitionCollection ContainerRowDefinitions { get; set; }

        void UpdateContainer()
        {
            // Portrait has one column and rows weighted 2 to 1.5, so the top row gets 4/7 of the
            // height.
            if (Orientation == ScreenOrientation.Portrait)
            {
                ContainerColumnDefinitions = new()
                {
                    new() { Width = GridLength.Star },
                };

                ContainerRowDefinitions = new()
                {
                    new() { Height = new GridLength(2, GridUnitType.Star) },
                    new() { Height = new GridLength(1.5, GridUnitType.Star) },
                };
            }
            else
            {
                ContainerColumnDefinitions = new()
                {
                    new() { Width = GridLength.Star },
                    new() { Width = GridLength.Star },
                };

                ContainerRowDefinitions = new()
                {
                    new() { Height = GridLength.Star },
                };
            }

            // Fresh collections are assigned, so bound grids only see them through these
            // notifications.
            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }

        /// <summary>
        /// Portrait puts parameters below, at row 1, column 0; landscape puts them to the right, at
        /// row 0, column 1.
        /// </summary>
        public int ParametersRow => Orientation == ScreenOrientation.Portrait ? 1 : 0;

        public int ParametersColumn => Orientation == ScreenOrientation.Portrait ? 0 : 1;

        protected override void OnOrientationChanged(double width, double height)
        {
            UpdateContainer();

            // These are computed properties, so they raise nothing on their own.
            OnPropertyChanged(nameof(ParametersRow));
            OnPropertyChanged(nameof(ParametersColumn));
        }
    }
}

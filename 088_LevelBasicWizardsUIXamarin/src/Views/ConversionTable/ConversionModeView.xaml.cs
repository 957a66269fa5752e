/*
 * Lays out a two-area grid that follows screen orientation. In portrait it stacks one column over
 * two rows, and in any other orientation it places two columns in one row. The larger area always
 * takes three parts of the space to the other area's one. MediumTypeColumn and MediumTypeRow give
 * the grid cell of the larger area. When the orientation changes, the grid definitions are rebuilt
 * and change notifications are raised.
 */
using LevelBasicWizards.UI.Xamarin.ViewModels;
using LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace LevelBasicWizards.UI.Xamarin.Views.ConversionTable {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversionModeView : HMI.Controls.Xamarin.Controls.Content.Views.BaseContentView {

        public ConversionModeView() {
            // Both definition collections are set before InitializeComponent builds the view's
            // content.
            UpdateContainer();
            InitializeComponent();
        }

        #region Implementation
        public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
        public RowDefinitionCollection ContainerRowDefinitions { get; set; }
        /// <summary>
        /// New collections are built on each call instead of editing the old ones, so the change
        /// notifications below hand readers fresh instances.
        /// </summary>
        private void UpdateContainer() {

            if (Orientation == HMI.Controls.Xamarin.Controls.Content.ScreenOrientation.Portrait) {
                var columndefinition = new ColumnDefinitionCollection();
                columndefinition.Add(new ColumnDefinition() { Width = GridLength.Star });

                ContainerColumnDefinitions = columndefinition;

                var rowDefinition = new RowDefinitionCollection();
                rowDefinition.Add(new RowDefinition() { Height = GridLength.Star });
                // Star weights 1 and 3 split the height 1:3, so 400 units give 100 and 300.
                // MediumTypeRow returns 1, the larger row.
                rowDefinition.Add(new RowDefinition() { Height = new GridLength(3, GridUnitType.Star) });

                ContainerRowDefinitions = rowDefinition;
            }
            else {
                var columndefinition = new ColumnDefinitionCollection();
                columndefinition.Add(new ColumnDefinition() { Width = GridLength.Star });
                // Widths split the same way, and MediumTypeColumn returns 1, the larger column.
                columndefinition.Add(new ColumnDefinition() { Width = new GridLength(3, GridUnitType.Star) });

                ContainerColumnDefinitions = columndefinition;

                var rowDefinition = new RowDefinitionCollection();
                rowDefinition.Add(new RowDefinition() { Height = GridLength.Star });

                ContainerRowDefinitions = rowDefinition;

            }

            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }

        public int MediumTypeColumn {
            get {
                if (Orientation != HMI.Controls.Xamarin.Controls.Content.ScreenOrientation.Portrait)
                    return 1;
                return 0;
            }
        }

        public int MediumTypeRow {
            get {
                if (Orientation != HMI.Controls.Xamarin.Controls.Content.ScreenOrientation.Portrait)
                    return 0;
                return 1;
            }
        }

        /// <summary>
        /// The index properties are computed and not stored, so they need explicit notifications
        /// after the grid is rebuilt.
        /// </summary>
        protected override void OnOrientationChanged() {
            UpdateContainer();
            OnPropertyChanged(nameof(MediumTypeColumn));
            OnPropertyChanged(nameof(MediumTypeRow));
        }

        #endregion
    }
}

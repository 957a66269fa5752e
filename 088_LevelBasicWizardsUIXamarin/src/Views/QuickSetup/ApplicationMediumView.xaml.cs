/*
 * Splits a two-cell grid according to screen orientation: in portrait it uses one column with rows
 * weighted 1 to 3, otherwise one row with columns weighted 1 to 3. The definitions are rebuilt on
 * every orientation change, and change notifications are raised for them and for the cell
 * position.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using HMI.Controls.Xamarin.Controls.Content;
using HMI.Controls.Xamarin.Controls.Content.Views;

namespace LevelBasicWizards.UI.Xamarin.Views.QuickSetup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApplicationMediumView : BaseContentView
    {
        public ApplicationMediumView()
        {
            // Runs before InitializeComponent, so both definition properties are already set when
            // the markup is loaded.
            UpdateContainer();

            InitializeComponent();
        }

        public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
        public RowDefinitionCollection ContainerRowDefinitions { get; set; }
        /// <summary>
        /// Replaces both collections with new instances instead of editing them, so the
        /// notifications at the end are what signal the change.
        /// </summary>
        void UpdateContainer()
        {
            if (base.Orientation == ScreenOrientation.Portrait)
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = GridLength.Star },
                };
                ContainerRowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = new GridLength(3, GridUnitType.Star) }
                };
            }
            else
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) }
                };
                ContainerRowDefinitions = new RowDefinitionCollection()
                {
                    new RowDefinition { Height = GridLength.Star },
                };
            }

            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }

        /// <summary>
        /// Picks the 3-star cell: column 0 (the only column) in portrait, otherwise column 1.
        /// </summary>
        public int MediumTypeColumn
        {
            get
            {
                if (base.Orientation == ScreenOrientation.Portrait)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }
        public int MediumTypeRow
        {
            get
            {
                if (base.Orientation == ScreenOrientation.Portrait)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        protected override void OnOrientationChanged()
        {
            UpdateContainer();

            // UpdateContainer does not raise these two, so they are raised here after the layout
            // changes.
            OnPropertyChanged(nameof(MediumTypeColumn));
            OnPropertyChanged(nameof(MediumTypeRow));
        }
    }
}

/*
 * Picks a grid layout for the adjustments screen from the current orientation: portrait stacks two
 * rows in one column, and landscape puts two equal columns side by side in one row. The row and
 * column definitions and the parameters cell index are rebuilt and announced whenever the
 * orientation changes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using HMI.Controls.Xamarin.Controls.Content.ViewModels;
using LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup;
using HMI.Controls.Xamarin.Controls.Content;
using System.Runtime.CompilerServices;

namespace LevelBasicWizards.UI.Xamarin.Views.QuickSetup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdjustmentsView
    {
        public AdjustmentsView()
        {
            // Built before InitializeComponent so the definitions already hold values when the
            // markup loads, rather than being null on first read.
            UpdateContainer();
            InitializeComponent();
        }

        public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
        
        public RowDefinitionCollection ContainerRowDefinitions { get; set; }

        /// <summary>
        /// Swaps in new collections instead of editing the existing ones, then raises a
        /// notification for each.
        /// </summary>
        private void UpdateContainer()
        {
            if(Orientation == ScreenOrientation.Portrait)
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    }
                };
                ContainerRowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        // Star weights 2 and 1.5 split the height proportionally: the first row
                        // gets 2/3.5, about 57 percent, and the second about 43 percent.
                        Height = new GridLength(2, GridUnitType.Star)
                    },
                    new RowDefinition
                    {
                        Height = new GridLength(1.5, GridUnitType.Star)
                    }
                };
            }
            else
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    }
                };
                ContainerRowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = GridLength.Star
                    }
                };
            }

            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }

        /// <summary>
        /// Portrait puts the parameters in row 1 of column 0, below row 0; landscape puts them in
        /// row 0 of column 1.
        /// </summary>
        public int ParametersRow
        {
            get
            {
                if(Orientation == ScreenOrientation.Portrait)
                {
                    return 1;
                }

                return 0;
            }
        }

        public int ParametersColumn
        {
            get
            {
                if (Orientation == ScreenOrientation.Portrait)
                {
                    return 0;
                }

                return 1;
            }
        }

        /// <summary>
        /// Both index properties are computed from Orientation on each read and have no setters, so
        /// they refresh only through these notifications.
        /// </summary>
        protected override void OnOrientationChanged()
        {
            UpdateContainer();

            OnPropertyChanged(nameof(ParametersRow));
            OnPropertyChanged(nameof(ParametersColumn));
        }
    }
}

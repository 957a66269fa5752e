/*
 * Builds a grid layout that changes with screen orientation, apparently to hold a conversion table
 * beside other content. In portrait the container has one column and two rows; in landscape it has
 * two equal columns and one row. The computed TableRow and TableColumn place the table in the
 * second row or the second column to match. Whenever the orientation changes, the row and column
 * definitions are rebuilt and every changed property is announced, so bound listeners can pick up
 * the new layout.
 */
using HMI.Controls.Mobile.Converters;
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;
using LevelBasicWizards.UI.Mobile.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using OxyPlot.Maui.Skia;
using BaseContentViewWithFooter = HMI.Controls.Mobile.Controls.Content.Views.BaseContentViewWithFooter;
using ScreenOrientation = HMI.Controls.Mobile.Controls.Content.ScreenOrientation;

namespace LevelBasicWizards.UI.Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversionTableView : BaseContentViewWithFooter
    {
        public ConversionTableView()
        {
            // Run before InitializeComponent so both definition collections already exist when the
            // compiled XAML loads.
            UpdateContainer();

            InitializeComponent();
        }

        public ColumnDefinitionCollection? ContainerColumnDefinitions { get; set; }

        public RowDefinitionCollection? ContainerRowDefinitions { get; set; }

        private void UpdateContainer()
        {
            // Any orientation other than Portrait gets the side-by-side layout.
            if (Orientation == ScreenOrientation.Portrait)
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition
                            {
                                Width = GridLength.Star,
                            }
                        };
                ContainerRowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition
                            {
                                // The 1:2 star weights give the upper row a third of the height;
                                // at 900 units that is 300 and 600.
                                Height = new GridLength(1, GridUnitType.Star),
                            },
                            new RowDefinition
                            {
                                Height = new GridLength(2, GridUnitType.Star),
                            }
                        };

            }
            else
            {
                ContainerColumnDefinitions = new ColumnDefinitionCollection()
                        {
                            new ColumnDefinition
                            {
                                Width = GridLength.Star,
                            },
                            new ColumnDefinition
                            {
                                Width = GridLength.Star,
                            }
                        };

                ContainerRowDefinitions = new RowDefinitionCollection()
                        {
                            new RowDefinition
                            {
                                Height = GridLength.Star,
                            }
                        };
            }
            // These auto-properties raise no notification themselves, so the fresh collections
            // must be announced here.
            OnPropertyChanged(nameof(ContainerColumnDefinitions));
            OnPropertyChanged(nameof(ContainerRowDefinitions));
        }

        /// <summary>
        /// Portrait puts the table at row 1, column 0; otherwise it goes to row 0, column 1.
        /// </summary>
        public int TableRow => Orientation == ScreenOrientation.Portrait ? 1 : 0;

        public int TableColumn => Orientation == ScreenOrientation.Portrait ? 0 : 1;

        protected override void OnOrientationChanged(double width, double height)
        {
            UpdateContainer();
            // Both positions are computed from Orientation, so they need explicit notification.
            OnPropertyChanged(nameof(TableRow));
            OnPropertyChanged(nameof(TableColumn));
        }

    }
}

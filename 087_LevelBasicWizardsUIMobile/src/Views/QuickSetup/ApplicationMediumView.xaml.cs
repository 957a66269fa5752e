/*
 * Lays out the view as a two-cell grid whose split follows screen orientation: portrait stacks the
 * cells, landscape places them side by side. The orientation callback rebuilds the grid
 * definitions and re-announces the medium-type cell position so listeners get the new layout.
 */
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;
using LevelBasicWizards.UI.Mobile.ViewModels;
using LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup;
using Microsoft.Maui.Controls;

namespace LevelBasicWizards.UI.Mobile.Views.QuickSetup;

public partial class ApplicationMediumView : BaseContentView
{
    public ApplicationMediumView()
    {
        // Runs before InitializeComponent so the definitions already exist when the markup is
        // built.
        UpdateContainer();
        InitializeComponent();
    }

    public ColumnDefinitionCollection? ContainerColumnDefinitions { get; set; }

    public RowDefinitionCollection? ContainerRowDefinitions { get; set; }

    /// <summary>
    /// Assigns fresh collections rather than editing the old ones, then notifies both. In portrait
    /// the rows are 1* and 3*, so the second row takes three quarters of the height.
    /// </summary>
    private void UpdateContainer()
    {
        if (Orientation == ScreenOrientation.Portrait)
        {
            ContainerColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition(GridLength.Star)
            };
            ContainerRowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(new GridLength(3, GridUnitType.Star))
            };
        }
        else
        {
            ContainerColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(3, GridUnitType.Star))
            };
            ContainerRowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(GridLength.Star)
            };
        }

        OnPropertyChanged(nameof(ContainerColumnDefinitions));
        OnPropertyChanged(nameof(ContainerRowDefinitions));
    }

    /// <summary>
    /// Points at the 3* cell: column 0, row 1 in portrait; column 1, row 0 in landscape.
    /// </summary>
    public int MediumTypeColumn => Orientation == ScreenOrientation.Portrait ? 0 : 1;
    public int MediumTypeRow => Orientation == ScreenOrientation.Portrait ? 1 : 0;

    protected override void OnOrientationChanged(double width, double height)
    {
        UpdateContainer();
        // These are computed properties, so they raise no notification of their own when the
        // orientation changes.
        OnPropertyChanged(nameof(MediumTypeColumn));
        OnPropertyChanged(nameof(MediumTypeRow));
    }
}

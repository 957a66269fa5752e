/*
 * Lays out the tank shape screen as a grid whose shape follows screen orientation: portrait stacks
 * two rows in one column, while landscape puts two equal columns in one row. The grid definitions
 * and the parameters cell position are exposed as properties, which are rebuilt and re-announced
 * through property change notifications whenever the base view reports an orientation change.
 */
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;
using HMI.Controls.Mobile.Controls.Content.Views.Parameters;
using LevelBasicWizards.UI.Mobile.ViewModels;
using Microsoft.Maui.Controls;

namespace LevelBasicWizards.UI.Mobile.Views;

public partial class TankShapeView : BaseContentViewWithFooter
{
    public TankShapeView()
    {
        // Built before InitializeComponent so both collections are already set when the markup is
        // loaded.
        UpdateContainer();

        InitializeComponent();
    }

    public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
    public RowDefinitionCollection ContainerRowDefinitions { get; set; }

    private void UpdateContainer()
    {
        if (Orientation == ScreenOrientation.Portrait)
        {
            ContainerColumnDefinitions =
            [
                new ColumnDefinition()
                {
                    Width = new GridLength(1, GridUnitType.Star),
                },
            ];

            ContainerRowDefinitions =
            [
                new RowDefinition()
                {
                    // The rows split 2 : 1.5, so the top row gets 2/3.5 of the height, about 57
                    // percent.
                    Height = new GridLength(2, GridUnitType.Star),
                },
                new RowDefinition()
                {
                    Height = new GridLength(1.5, GridUnitType.Star),
                },
            ];
        }
        else
        {
            ContainerColumnDefinitions =
            [
                new ColumnDefinition()
                {
                    Width = new GridLength(1, GridUnitType.Star),
                },
                new ColumnDefinition()
                {
                    Width = new GridLength(1, GridUnitType.Star),
                },
            ];

            ContainerRowDefinitions =
            [
                new RowDefinition()
                {
                    Height = new GridLength(1, GridUnitType.Star),
                },
            ];
        }

        // The auto-property setters raise no notification, so the new collections reach bound
        // layouts only through these calls.
        OnPropertyChanged(nameof(ContainerColumnDefinitions));
        OnPropertyChanged(nameof(ContainerRowDefinitions));
    }

    /// <summary>
    /// The parameters go in the second row in portrait and the second column in landscape, with the
    /// other index 0.
    /// </summary>
    public int ParametersRow => Orientation == ScreenOrientation.Portrait ? 1 : 0;
    public int ParametersColumn => Orientation == ScreenOrientation.Portrait ? 0 : 1;

    protected override void OnOrientationChanged(double width, double height)
    {
        UpdateContainer();

        OnPropertyChanged(nameof(ParametersRow));
        OnPropertyChanged(nameof(ParametersColumn));
    }
}

/*
 * Lays out a content view as a two-cell grid that flips with screen orientation. Portrait stacks a
 * one-star row over a three-star row, and any other orientation puts a one-star column beside a
 * three-star column. The constructor builds the grid definitions, and each orientation change
 * rebuilds them and raises change notifications, along with the cell indices for the medium-type
 * content.
 */
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;
using LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable;
using Microsoft.Maui.Controls.Xaml;

namespace LevelBasicWizards.UI.Mobile.Views.ConversionTable;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ConversionModeView : BaseContentView
{
    public ConversionModeView()
    {
        // Fills the definitions before InitializeComponent, so the XAML finds them already set
        // when it loads.
        UpdateContainer();
        InitializeComponent();
    }

    public ColumnDefinitionCollection ContainerColumnDefinitions { get; set; }
    public RowDefinitionCollection ContainerRowDefinitions { get; set; }

    void UpdateContainer()
    {
        // Any orientation other than portrait, landscape included, takes the else branch.
        if (Orientation is ScreenOrientation.Portrait)
        {
            ContainerColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star }
            };
            ContainerRowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = new GridLength(3, GridUnitType.Star) }
            };
        }
        else
        {
            ContainerColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) }
            };
            ContainerRowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition { Height = GridLength.Star }
            };
        }
        // Whole new collections are assigned rather than edited in place, so bindings only see
        // them through these notifications.
        OnPropertyChanged(nameof(ContainerColumnDefinitions));
        OnPropertyChanged(nameof(ContainerRowDefinitions));
    }

    /// <summary>
    /// In portrait this gives column 0 and row 1, the three-star row; otherwise it gives column 1
    /// and row 0, the three-star column.
    /// </summary>
    public int MediumTypeColumn => Orientation is not ScreenOrientation.Portrait ? 1 : 0;
    public int MediumTypeRow => Orientation is ScreenOrientation.Portrait ? 1 : 0;

    protected override void OnOrientationChanged(double width, double height)
    {
        UpdateContainer();
        // These getters are computed from Orientation and store nothing, so they need explicit
        // notifications to update their bindings.
        OnPropertyChanged(nameof(MediumTypeColumn));
        OnPropertyChanged(nameof(MediumTypeRow));
    }
}

/*
 * Arranges the adjustments screen on a grid whose shape follows the screen orientation: one column
 * with two stacked rows in portrait, and two side-by-side columns in one row otherwise.
 * UpdateContainer rebuilds the row and column definitions. ParametersRow and ParametersColumn
 * place the parameters area in the second cell of that grid. Each orientation change rebuilds the
 * grid and raises change notifications for all four properties.
 */
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;

namespace LevelBasicWizards.UI.Mobile.Views.QuickSetup;

public partial class AdjustmentsView : BaseContentViewWithFooter
{
    public AdjustmentsView()
    {
        // Runs before InitializeComponent, so both definition collections already exist when the
        // component is initialized.
        this.UpdateContainer();
        this.InitializeComponent();
    }

    public ColumnDefinitionCollection ContainerColumnDefinitions
    {
        get;
        set;
    }

    public RowDefinitionCollection ContainerRowDefinitions
    {
        get;
        set;
    }

    private void UpdateContainer()
    {
        if(this.Orientation == ScreenOrientation.Portrait)
        {
            this.ContainerColumnDefinitions = new ColumnDefinitionCollection()
            {
                new ColumnDefinition{Width = GridLength.Star}
            };
            // The portrait rows split the height 2:1.5, so a height of 700 gives rows of 400 and
            // 300.
            this.ContainerRowDefinitions = new RowDefinitionCollection()
            {
                new RowDefinition{Height = new GridLength(2, GridUnitType.Star)},
                new RowDefinition{Height = new GridLength(1.5, GridUnitType.Star)},
            };
        }
        else
        {
            this.ContainerColumnDefinitions = new ColumnDefinitionCollection()
            {
                new ColumnDefinition{Width = GridLength.Star},
                new ColumnDefinition{Width = GridLength.Star}
            };
            this.ContainerRowDefinitions = new RowDefinitionCollection()
            {
                new RowDefinition{Height = GridLength.Star},
            };
        }
        // The auto-properties raise no notification themselves, so the changes are announced here
        // once both collections are replaced.
        this.OnPropertyChanged(nameof(this.ContainerColumnDefinitions));
        this.OnPropertyChanged(nameof(this.ContainerRowDefinitions));
    }

    public int ParametersRow
    {
        get
        {
            // Portrait puts the parameters in row 1 under the first area, and landscape keeps them
            // in row 0.
            return this.Orientation == ScreenOrientation.Portrait ? 1 : 0;
        }
    }

    public int ParametersColumn
    {
        get
        {
            return this.Orientation == ScreenOrientation.Portrait ? 0 : 1;
        }
    }

    protected override void OnOrientationChanged(double width, double height)
    {
        this.UpdateContainer();
        // These two values are computed on each read, so a notification is enough to refresh them.
        this.OnPropertyChanged(nameof(this.ParametersRow));
        this.OnPropertyChanged(nameof(this.ParametersColumn));
    }
}

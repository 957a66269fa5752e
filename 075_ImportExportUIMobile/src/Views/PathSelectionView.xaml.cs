using HMI.Controls.Mobile.Controls.Content.Views;

namespace ImportExport.UI.Mobile.Views;

public partial class PathSelectionView : BaseContentView
{
    public PathSelectionView()
    {
        // Builds the XAML tree, whose bindings expect a PathSelectionViewModel context.
        InitializeComponent();
    }
}

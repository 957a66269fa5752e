/*
 * Code-behind for a content view that only loads its XAML layout.
 */
using HMI.Controls.Mobile.Controls.Content.Views;

namespace LevelBasicWizards.UI.Mobile.Views.ConversionTable;

public partial class UnitsView : BaseContentView
{
    public UnitsView()
    {
        InitializeComponent();
    }
}

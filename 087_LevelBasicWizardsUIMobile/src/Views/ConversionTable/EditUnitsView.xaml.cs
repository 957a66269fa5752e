using HMI.Controls.Mobile.Controls.Content.Views;
using LevelBasicWizards.UI.Mobile.ViewModels;
using LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace LevelBasicWizards.UI.Mobile.Views.ConversionTable;

/// <summary>
/// A view for editing the units and level range of a conversion table.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EditUnitsView : BaseContentView
{
    public EditUnitsView()
    {
        // Builds the compiled layout; the option radio buttons reach SelectConversionOptionCommand
        // through the root named "this", because each item is bound to its own SelectionViewModel.
        InitializeComponent();
    }
}

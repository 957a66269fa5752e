/*
 * Ties the conversion-table service and its TablePageContract to the shared
 * ConversionTablePageViewModel base; the constructor only forwards the wizard, plugin, texts and
 * contract, and adds no behaviour.
 */
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
    internal class ConversionTableViewModel : ConversionTablePageViewModel<IConversionTableService, TablePageContract>
    {
        public ConversionTableViewModel(WizardViewModel wizard, MobilePlugin plugin,
            LevelBasicWizardsUIXamarinTexts texts, TablePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

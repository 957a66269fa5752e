/*
 * Ties the quick-setup service and its ConversionTablePageContract to the shared
 * ConversionTablePageViewModel base; the constructor only forwards its arguments.
 */
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup
{
    internal class ConversionTableViewModel : ConversionTablePageViewModel<IQuickSetupService, ConversionTablePageContract>
    {
        public ConversionTableViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, ConversionTablePageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

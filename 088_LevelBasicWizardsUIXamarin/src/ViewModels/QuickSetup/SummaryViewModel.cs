/*
 * Ties the quick-setup service and its SummaryPageContract to the shared SummaryPageViewModel
 * base; the constructor only forwards its arguments.
 */
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup
{
    internal class SummaryViewModel : SummaryPageViewModel<IQuickSetupService, SummaryPageContract>
    {
        public SummaryViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, SummaryPageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

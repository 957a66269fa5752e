/*
 * Ties the quick-setup service and its EditUnitsPageContract to the shared
 * EditOutputScalePageViewModel base; the constructor only forwards its arguments.
 */
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup
{
    internal class EditOutputScaleViewModel : EditOutputScalePageViewModel<IQuickSetupService, EditUnitsPageContract>
    {
        public EditOutputScaleViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, EditUnitsPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

/*
 * Binds the shared edit output scale page view model to the quick setup service and the edit units
 * page contract; the constructor only hands its arguments to the base, which supplies all
 * behaviour.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

    internal class EditOutputScaleViewModel : EditOutputScalePageViewModel<IQuickSetupService, EditUnitsPageContract>
    {
        public EditOutputScaleViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            EditUnitsPageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

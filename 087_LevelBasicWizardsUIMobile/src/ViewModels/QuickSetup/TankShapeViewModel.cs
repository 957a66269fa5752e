namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

    /// <summary>
    /// Uses the shared tank shape page with the quick setup service; all behaviour comes from the base class.
    /// </summary>
    internal class TankShapeViewModel : ViewModels.TankShapeViewModel<IQuickSetupService>
    {
        public TankShapeViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            TanksShapePageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

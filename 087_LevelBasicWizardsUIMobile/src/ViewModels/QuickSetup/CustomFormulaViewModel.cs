namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

    /// <summary>
    /// Uses the shared custom formula page with the quick setup service; all behaviour comes from the base class.
    /// </summary>
    internal class CustomFormulaViewModel : ViewModels.CustomFormulaViewModel<IQuickSetupService>
    {
        public CustomFormulaViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            CustomFormulaPageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

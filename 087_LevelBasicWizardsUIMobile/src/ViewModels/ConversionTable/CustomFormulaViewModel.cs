namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts;

    /// <summary>
    /// Uses the shared custom formula page with the conversion table service; all behaviour comes
    /// from the base class.
    /// </summary>
    internal class CustomFormulaViewModel : ViewModels.CustomFormulaViewModel<IConversionTableService>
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

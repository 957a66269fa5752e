/*
 * Binds the quick setup service's ConversionTablePageContract to the shared conversion table page
 * view model. Its only change is the unit shown for the minimum flow height, which is taken from
 * the context's display length unit.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

    internal class ConversionTableViewModel : ConversionTablePageViewModel<IQuickSetupService, ConversionTablePageContract>
    {
        /// <summary>
        /// All arguments go to the base unchanged; the class keeps no state of its own.
        /// </summary>
        public ConversionTableViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            ConversionTablePageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }

        /// <summary>
        /// The minimum flow height is held in the table's length unit.
        /// </summary>
        public override string MinFlowHeightUnitSymbol => this.PageContract.ConversionTableContext.DisplayLengthUnit.Symbol;
    }
}

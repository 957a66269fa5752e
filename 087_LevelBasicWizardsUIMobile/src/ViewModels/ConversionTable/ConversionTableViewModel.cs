/*
 * Binds the conversion table service's TablePageContract to the shared conversion table page view
 * model. Its only change is the unit shown for the minimum flow height, which is taken from the
 * context's display length unit.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

    internal class ConversionTableViewModel : ConversionTablePageViewModel<IConversionTableService, TablePageContract>
    {
        /// <summary>
        /// All arguments go to the base unchanged; the class keeps no state of its own.
        /// </summary>
        public ConversionTableViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            TablePageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }

        /// <summary>
        /// The minimum flow height is held in the table's length unit.
        /// </summary>
        public override string MinFlowHeightUnitSymbol => this.PageContract.ConversionTableContext.DisplayLengthUnit.Symbol;
    }
}

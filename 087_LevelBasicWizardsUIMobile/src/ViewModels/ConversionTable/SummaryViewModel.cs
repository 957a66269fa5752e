/*
 * Provides the summary page of the conversion table wizard and marks its contract as connected so
 * the base summary page treats it as writable.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

    internal class SummaryViewModel : SummaryPageViewModel<IConversionTableService, SummaryPageContract>
    {
        /// <summary>
        /// The base constructor runs before IsDeviceConnected is set, so the base sees the flag as
        /// the contract supplied it.
        /// </summary>
        public SummaryViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            SummaryPageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
            // Conversion table is always writable
            pageContract.IsDeviceConnected = true;
        }
    }
}

/*
 * Specialises the generic summary page for IQuickSetupService and SummaryPageContract; the class
 * adds no members of its own.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

    /// <summary>
    /// Quick setup summary page; all behaviour lives in the generic base class.
    /// </summary>
    internal class SummaryViewModel : SummaryPageViewModel<IQuickSetupService, SummaryPageContract>
    {
        /// <summary>
        /// The quick setup wizard builds this once for each SummaryPageContract in the service's
        /// page list and passes itself as the wizard argument.
        /// </summary>
        public SummaryViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            SummaryPageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

/*
 * Connects the conversion-table summary contract to the generic summary page view model, passing
 * the wizard, plugin, texts and contract through unchanged and adding no behavior of its own.
 */
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
#pragma warning disable
    internal class SummaryViewModel : SummaryPageViewModel<IConversionTableService, SummaryPageContract>
    {
        #region Constructor

        public SummaryViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, SummaryPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }

        #endregion Constructor
    }
}

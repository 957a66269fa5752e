/*
 * Ties the conversion-table service and its EditOutputScalePageContract to the shared
 * EditOutputScalePageViewModel base; the constructor only forwards its arguments and adds no
 * behaviour.
 */
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
    internal class EditOutputScaleViewModel : EditOutputScalePageViewModel<IConversionTableService, EditOutputScalePageContract>
    {
        public EditOutputScaleViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, EditOutputScalePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

/*
 * Binds the conversion table service's EditOutputScalePageContract to the shared output scale page
 * view model. The class adds no members, and its constructor passes each argument to the base
 * unchanged.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

    internal class EditOutputScaleViewModel : EditOutputScalePageViewModel<IConversionTableService, EditOutputScalePageContract>
    {
        public EditOutputScaleViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            EditOutputScalePageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

/*
 * Specializes the shared tank shape page for the conversion table service, passing the wizard,
 * plugin, texts and contract to the generic base unchanged.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;

    internal class TankShapeViewModel : ViewModels.TankShapeViewModel<IConversionTableService>
    {
        /// <summary>
        /// The constructor only forwards its arguments, so all behaviour comes from the generic
        /// base.
        /// </summary>
        public TankShapeViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            TanksShapePageContract pageContract) : base(wizard, plugin, texts, pageContract)
        {
        }
    }
}

/*
 * Edits the custom conversion formula's parameters: a tank height plus a K factor and an exponent
 * that write straight back into the page contract. OnAppearing rebuilds all three parameter view
 * models from the contract's current values. EditParaemterCommand opens the shared parameter
 * editor and then asks the wizard to re-check the page for errors.
 */
using System.Windows.Input;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Parameters;
using HMI.Core.IoCContainer;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using Xamarin.CommunityToolkit.ObjectModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
    internal class CustomFormulaViewModel : WizardPageViewModel<IConversionTableService, CustomFormulaPageContract>
    {
        private readonly ParameterViewModelFactory paramFactory;
        private IParameterViewModel tankHeight;
        private IParameterViewModel factor;
        private IParameterViewModel exposant;
        private ICommand editParameterCommand;

        public CustomFormulaViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, CustomFormulaPageContract pageContract) 
            : base(wizard, plugin, texts, pageContract)
        {
            // Resolved once here and reused each time OnAppearing rebuilds the parameters.
            paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Built from the contract's tank height and length unit with no setter delegate,
            // unlike Factor and Exposant below, so edits to it are not written back to the
            // contract by this class.
            TankHeight = paramFactory.CreateFloatParameter(
                Texts.CustomFormulaMaxHeightLabel.Value,
                PageContract.GetTankHeight(),
                PageContract.GetLengthUnit());

            // The setter lambda stores each edited value directly in PageContract.KFactor;
            // Exposant below does the same for PageContract.Exposant.
            Factor = paramFactory.CreateFloatParameter(
                Texts.CustomFormulaFactorLabel.Value,
                PageContract.KFactor,
                "",
                v => PageContract.KFactor = v);

            Exposant = paramFactory.CreateFloatParameter(
                 Texts.CustomFormulaExposantLabel.Value,
                 PageContract.Exposant,
                 "",
                 v => PageContract.Exposant = v);
        }

        /// <summary>
        /// A fixed string, not taken from Texts like the parameter labels.
        /// </summary>
        public string Formula => "Formula:  Q = K * h&#x1DBB;";

        public IParameterViewModel TankHeight
        {
            get => tankHeight;
            set => SetProperty(ref tankHeight, value);
        }

        public IParameterViewModel Factor
        {
            get => factor;
            set => SetProperty(ref factor, value);
        }

        public IParameterViewModel Exposant
        {
            get => exposant;
            set => SetProperty(ref exposant, value);
        }

        /// <summary>
        /// The command is created on first access and cached. It ignores the editor's returned
        /// value and always calls Wizard.CheckErrors once editing ends.
        /// </summary>
        public ICommand EditParaemterCommand => editParameterCommand ??= new AsyncCommand<IParameterViewModel>(async (paramViewModel) =>
                                   {
                                       var parmaterEditor = Plugin.Context.IoCContainer.Resolve<ParameterEditor>();
                                       await parmaterEditor.EditParameter(paramViewModel);
                                       Wizard.CheckErrors(this);
                                   });

    }
}

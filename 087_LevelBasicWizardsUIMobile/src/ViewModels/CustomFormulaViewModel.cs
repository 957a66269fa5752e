using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Mobile.Internationalization;
using LevelBasicWizardsServices.Contracts.SharedPageContracts;
using System.Windows.Input;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// ViewModel managing the UI logic for custom formula based linearization settings.
    /// </summary>
    /// <typeparam name="TService">
    /// The type of the wizard service interface (must implement <see cref="IBasicWizardService"/>).
    /// </typeparam>
    internal class CustomFormulaViewModel<TService> : WizardPageViewModel<TService, CustomFormulaPageContract>, ICustomFormulaViewModel
        where TService : class, BasicWizardService.Contract.ServiceModel.IBasicWizardService
    {
        #region Private fields

        /// <summary>
        /// data for formula
        /// </summary>
        private string formula;

        /// <summary>
        /// Parameter input for tank height.
        /// </summary>
        private IParameterViewModel tankHeight;

        /// <summary>
        /// Parameter input for factor.
        /// </summary>
        private IParameterViewModel factor;

        /// <summary>
        /// Parameter input for exposant.
        /// </summary>
        private IParameterViewModel exposant;

        /// <summary>
        /// Command triggered when a conversion parameter input needs to be edited.
        /// </summary>
        private ICommand editParameterCommand;

        /// <summary>
        /// Provides constant reference to to parameter view model factory.
        /// </summary>
        private readonly ParameterViewModelFactory paramFactory;

        #endregion

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomFormulaViewModel{TService}"/> class.
        /// </summary>
        /// <param name="wizard">The wizard view model.</param>
        /// <param name="plugin">The mobile plugin instance.</param>
        /// <param name="texts">Localized UI texts.</param>
        /// <param name="pageContract">The page contract for custom formula linearization.</param>
        public CustomFormulaViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, CustomFormulaPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // The factory is resolved once here so every parameter built in OnAppearing comes from
            // the same container instance.
            paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
        }
        #endregion
        #region Exposed method, properties, command

        /// <summary>
        /// data for formula
        /// </summary>
        public string Formula
        {
            get => formula;
            set => SetProperty(ref formula, value);
        }

        /// <summary>
        /// Parameter input for tank height.
        /// </summary>
        public IParameterViewModel TankHeight
        {
            get => tankHeight;
            set => SetProperty(ref tankHeight, value);
        }

        /// <summary>
        /// Parameter input for factor.
        /// </summary>
        public IParameterViewModel Factor
        {
            get => factor;
            set => SetProperty(ref factor, value);
        }

        /// <summary>
        /// Parameter input for exposant.
        /// </summary>
        public IParameterViewModel Exposant
        {
            get => exposant;
            set => SetProperty(ref exposant, value);
        }

        /// <summary>
        /// Command to trigger edit on a parameter input
        /// </summary>
        public ICommand EditParameterCommand =>
            editParameterCommand ??= new AsyncRelayCommand<IParameterViewModel>(async paramViewModel =>
            {
                // Awaiting the editor before CheckErrors means the error check sees the value the
                // user just confirmed, not the one shown before editing.
                await Plugin.Context.IoCContainer.Resolve<ParameterEditor>().EditParameter(paramViewModel);
                // Errors are rechecked after every edit so the wizard can enable or block
                // navigation as soon as a value changes.
                Wizard.CheckErrors(this);
            });
        #endregion

        #region Override
        /// <inheritdoc />
        public override void OnAppearing()
        {
            base.OnAppearing();

            // The formula text is reassigned on each appearance, so a language change takes effect
            // the next time the page is shown.
            Formula = Texts.CustomFormulaLabel.Value;

            // Tank height is passed no change handler, so edits to it are not written back to the
            // page contract.
            TankHeight =
                paramFactory.CreateFloatParameter(
                    Texts.CustomFormulaMaxHeightLabel.Value,
                    PageContract.GetTankHeight(),
                    PageContract.GetLengthUnit(),
                    default);

            // Parameters are rebuilt on each appearance from the contract, so values edited
            // earlier are shown again when the user comes back to the page.
            Factor =
                paramFactory.CreateFloatParameter(
                    Texts.CustomFormulaFactorLabel.Value,
                    PageContract.KFactor,
                    "",
                    @event: v => { PageContract.KFactor = v; });

            Exposant =
                paramFactory.CreateFloatParameter(
                    Texts.CustomFormulaExposantLabel.Value,
                    PageContract.Exposant,
                    "",
                    @event: v => { PageContract.Exposant = v; });
        }
        #endregion
    }
}

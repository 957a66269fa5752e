using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Mobile.Internationalization;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Maui;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// ViewModel managing the UI logic for output scale (0% / 100%) wizard page.
    /// </summary>
    /// <typeparam name="TService">
    /// Wizard service type implementing <see cref="IBasicWizardService"/>.
    /// </typeparam>
    /// <typeparam name="TPageContract">
    /// Page contract type representing the state for editing conversion units.
    /// </typeparam>
    internal abstract class EditOutputScalePageViewModel<TService, TPageContract> : WizardPageViewModel<TService, TPageContract>, IEditOutputScalePageViewModel
        where TService : class, BasicWizardService.Contract.ServiceModel.IBasicWizardService
        where TPageContract : EditConversionUnitsPageContract
    {
        /// <summary>
        /// data for conversion type unit
        /// </summary>
        private IParameterViewModel conversionType;

        /// <summary>
        /// data for conversion percent 0
        /// </summary>
        private IParameterViewModel conversion0Percent;

        /// <summary>
        /// data for conversion percent 100
        /// </summary>
        private IParameterViewModel conversion100Percent;

        /// <summary>
        /// Command to trigger parameter edit.
        /// </summary>
        private ICommand editParameterCommand;

        /// <summary>
        /// Provides constant reference to to parameter view model factory.
        /// </summary>
        protected readonly ParameterViewModelFactory paramFactory;

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="EditOutputScalePageViewModel{TService, TPageContract}"/> class.
        /// </summary>
        /// <param name="wizard">The wizard ViewModel.</param>
        /// <param name="plugin">The mobile plugin instance.</param>
        /// <param name="texts">Localized UI texts.</param>
        /// <param name="pageContract">The page contract for editing conversion units.</param>
        public EditOutputScalePageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, TPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // Subclasses use this factory too, which is why it is protected rather than private.
            paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
        }
        #endregion

        /// <inheritdoc />
        public override void OnAppearing()
        {
            // The label is taken from the first non-null entry in AllValues; if every entry is
            // null, FirstOrDefault returns null and reading Name throws.
            ConversionType =
                paramFactory.CreateStringParameter(
                    label: PageContract.ConversionTypeLabelUnit.AllValues.FirstOrDefault(x => x != null).Name.Value,
                    value: PageContract.ConversionUnitDetailed,
                    unit: "");

            // The 0 % and 100 % inputs are built before base.OnAppearing runs, so any base logic
            // that checks the page already sees them.
            Conversion0Percent =
               paramFactory.CreateFloatParameter(
                   label: PageContract.Percent0Label.AllValues.FirstOrDefault(x => x != null).Name.Value,
                   value: PageContract.Conversion0.Value,
                   unit: PageContract.ConversionUnitSymbol,
                   @event: v => { PageContract.Conversion0.Value = v; },
                   min: PageContract.Conversion100.ValueRange.Min,
                   max: PageContract.ConversionTableMaxValue);

            // Edits go straight into the contract value through the event, so the contract holds
            // the state and this view model only mirrors it.
            Conversion100Percent =
               paramFactory.CreateFloatParameter(
                   label: PageContract.Percent100Label.AllValues.FirstOrDefault(x => x != null).Name.Value,
                   value: PageContract.Conversion100.Value,
                   unit: PageContract.ConversionUnitSymbol,
                   @event: v => { PageContract.Conversion100.Value = v; },
                   min: PageContract.Conversion100.ValueRange.Min,
                   max: PageContract.ConversionTableMaxValue);

            // Unlike the other pages, the base call comes last here, after the parameters exist.
            base.OnAppearing();
        }

        #region Exposed properties, command
        /// <summary>
        /// data for conversion type unit
        /// </summary>
        public IParameterViewModel ConversionType
        {
            get => conversionType;
            set => SetProperty(ref conversionType, value);
        }

        /// <summary>
        /// data for conversion percent 0
        /// </summary>
        public IParameterViewModel Conversion0Percent
        {
            get => conversion0Percent;
            set => SetProperty(ref conversion0Percent, value);
        }

        /// <summary>
        /// data for conversion percent 100
        /// </summary>
        public IParameterViewModel Conversion100Percent
        {
            get => conversion100Percent;
            set => SetProperty(ref conversion100Percent, value);
        }

        /// <summary>
        /// Command to trigger parameter edit
        /// </summary>
        public ICommand EditParaemterCommand =>
            editParameterCommand ??= new AsyncRelayCommand<IParameterViewModel>(async paramViewModel =>
            {
                await Plugin.Context.IoCContainer.Resolve<ParameterEditor>().EditParameter(paramViewModel);
                // Errors are rechecked after the edit finishes so navigation state follows the new
                // 0 % and 100 % values.
                Wizard.CheckErrors(this);
            });
        #endregion
    }
}

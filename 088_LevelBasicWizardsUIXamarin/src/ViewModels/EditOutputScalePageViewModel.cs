/*
 * Backs a wizard page where the user sets a conversion scale: a read-only conversion-type text
 * plus editable values for the 0 % and 100 % points, all built from the page contract. The
 * parameter view models are rebuilt from the contract each time the page appears. Their write
 * callbacks store edits straight back into the contract. An edit runs through the edit command,
 * which opens the shared parameter editor and then asks the wizard to revalidate the page.
 */
using System;
using System.Linq;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Parameters;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using Xamarin.CommunityToolkit.ObjectModel;
using BasicWizardService.Contract.ServiceModel;
using LevelBasicWizardsServices.Contracts.HmiCommon;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
    internal abstract class EditOutputScalePageViewModel<TService, TPageContract> : WizardPageViewModel<TService, TPageContract>, IEditOutputScalePageViewModel
        where TService : class, IBasicWizardService
        where TPageContract : EditConversionUnitsPageContract
    {
        /// <summary>
        /// Resolved once from the plugin's IoC container in the constructor and reused each time
        /// the page appears.
        /// </summary>
        protected readonly ParameterViewModelFactory paramFactory;

        public EditOutputScalePageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, TPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
        }

        public override void OnAppearing()
        {
            // Each caption is the name of the first non-null entry in a contract label list; if
            // the list holds no non-null entry, FirstOrDefault yields null and reading Name
            // throws.
            ConversionType = paramFactory.CreateStringParameter(
                caption: PageContract.ConversionTypeLabelUnit.AllValues.FirstOrDefault((x) => x != null).Name.Value,
                value: PageContract.ConversionUnitDetailed);
            
            // The write callback sets the contract value, so an accepted edit is already in the
            // contract when the wizard revalidates the page.
            Conversion0Percent = paramFactory.CreateFloatParameter(
                caption: PageContract.Percent0Label.AllValues.FirstOrDefault((x) => x != null).Name.Value,
                value: PageContract.Conversion0.Value,
                unit: PageContract.ConversionUnitSymbol,
                WriteCommand: (v) => PageContract.Conversion0.Value = v,
                rangeMin: PageContract.Conversion100.ValueRange.Min,
                rangeMax: PageContract.Conversion100.ValueRange.Max);

            Conversion100Percent = paramFactory.CreateFloatParameter(
                caption: PageContract.Percent100Label.AllValues.FirstOrDefault((x) => x != null).Name.Value,
                value: PageContract.Conversion100.Value,
                unit: PageContract.ConversionUnitSymbol,
                WriteCommand: (v) => PageContract.Conversion100.Value = v,
                rangeMin: PageContract.Conversion100.ValueRange.Min,
                rangeMax: PageContract.Conversion100.ValueRange.Max);

            // Called last, so the base class builds the history footer after this page's own
            // parameters exist.
            base.OnAppearing();
        }

        public IParameterViewModel ConversionType
        {
            get => conversionType;
            set => SetProperty(ref conversionType, value);
        }
        private IParameterViewModel conversionType;

        public IParameterViewModel Conversion0Percent
        {
            get => conversion0Percent;
            set => SetProperty(ref conversion0Percent, value);
        }
        private IParameterViewModel conversion0Percent;

        public IParameterViewModel Conversion100Percent
        {
            get => conversion100Percent;
            set => SetProperty(ref conversion100Percent, value);
        }
        private IParameterViewModel conversion100Percent;

        /// <summary>
        /// Created on first access and then cached. After the editor's task finishes, CheckErrors
        /// validates the contract, updates HasErrors and refreshes the Next command, so a corrected
        /// or newly invalid value takes effect at once.
        /// </summary>
        public ICommand EditParaemterCommand => editParameterCommand ??= new AsyncCommand<IParameterViewModel>(async (paramViewModel) =>
        {
            await Plugin.Context.IoCContainer.Resolve<ParameterEditor>().EditParameter(paramViewModel);
            Wizard.CheckErrors(this);
        });
        private ICommand editParameterCommand;
    }
}

/*
 * Shows the units page in read-only form: length unit, output function, and level minimum and
 * maximum, all built from an UnitsDeletePageContract. Parameters are built in the constructor and
 * rebuilt from the contract each time the page appears, so the display reflects contract changes
 * made by other pages. No setters are passed to the factory, so nothing here writes back into the
 * contract.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
    using HMI.Controls.Mobile.Navigation;
    using HMI.Controls.Mobile.Parameters;
    using HMI.Core.IoCContainer;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

    internal class ReadOnlyUnitsViewModel : WizardPageViewModel<IConversionTableService, UnitsDeletePageContract>
    {
        /// <summary>
        /// The factory is resolved before the first InitParameters call, because every parameter is
        /// created through it.
        /// </summary>
        private readonly ParameterViewModelFactory paramFactory;
        private IParameterViewModel lengthUnit;
        private IParameterViewModel outputFunctionPv;
        private IParameterViewModel levelMin;
        private IParameterViewModel levelMax;

        public ReadOnlyUnitsViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            UnitsDeletePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            this.paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            this.InitParameters();
        }

        public IParameterViewModel LengthUnit
        {
            get => this.lengthUnit;
            set => this.SetProperty(ref this.lengthUnit, value);
        }

        public IParameterViewModel OutputFunctionPv
        {
            get => this.outputFunctionPv;
            set => this.SetProperty(ref this.outputFunctionPv, value);
        }

        public IParameterViewModel LevelMin
        {
            get => this.levelMin;
            set => this.SetProperty(ref this.levelMin, value);
        }

        public IParameterViewModel LevelMax
        {
            get => this.levelMax;
            set => this.SetProperty(ref this.levelMax, value);
        }

        /// <summary>
        /// Rebuilding replaces all four parameter view models with new instances rather than
        /// updating the existing ones.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();

            this.InitParameters();
        }

        /// <summary>
        /// The combo-valued fields are shown as string parameters holding the selected entry's
        /// display name. The level values are shown as float parameters with the contract's unit.
        /// </summary>
        private void InitParameters()
        {
            // This reads ValueAsCombo.Name.Value, so the contract must expose a current combo
            // entry for the length unit.
            this.LengthUnit = this.paramFactory.CreateStringParameter(
                this.PageContract.LengthUnit.Label.Value,
                this.PageContract.LengthUnit.ValueAsCombo.Name.Value);

            this.OutputFunctionPv = this.paramFactory.CreateStringParameter(
                this.PageContract.OutputFunctionPv.Label.Value,
                this.PageContract.OutputFunctionPv.ValueAsCombo.Name.Value);

            this.LevelMin = this.paramFactory.CreateFloatParameter(
                this.PageContract.LevelMin.Label.Value,
                this.PageContract.LevelMin.Value,
                this.PageContract.LevelMin.Unit);

            this.LevelMax = this.paramFactory.CreateFloatParameter(
                this.PageContract.LevelMax.Label.Value,
                this.PageContract.LevelMax.Value,
                this.PageContract.LevelMax.Unit);
        }
    }
}

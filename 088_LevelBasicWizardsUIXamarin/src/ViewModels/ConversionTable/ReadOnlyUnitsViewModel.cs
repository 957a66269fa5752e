/*
 * Shows a units page whose fields are display-only. The length unit and the output function PV are
 * built as string parameters from the display names of their current combo values, and the level
 * min and max as float parameters with their units. Everything is read from the contract once, at
 * construction, and this class has no edit command and no refresh step.
 */
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Parameters;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Core.IoCContainer;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
#pragma warning disable
    internal class ReadOnlyUnitsViewModel : WizardPageViewModel<IConversionTableService, UnitsDeletePageContract>
    {
        #region Non public members

        private readonly ParameterViewModelFactory paramFactory;
        private IParameterViewModel lengthUnit;
        private IParameterViewModel outputFunctionPv;
        private IParameterViewModel levelMin;
        private IParameterViewModel levelMax;

        #endregion Non public members

        #region Constructor

        public ReadOnlyUnitsViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, UnitsDeletePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // Must come before InitParameters, which builds every parameter through the factory.
            paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            InitParameters();
        }

        #endregion Constructor

        #region Private methods

        private void InitParameters()
        {
            // ValueAsCombo.Name is used, so the parameter holds the option's display text as a
            // plain string rather than the selectable value.
            LengthUnit = paramFactory.CreateStringParameter(PageContract.LengthUnit.Label.Value, PageContract.LengthUnit.ValueAsCombo.Name.Value, "");
            OutputFunctionPv = paramFactory.CreateStringParameter(PageContract.OutputFunctionPv.Label.Value, PageContract.OutputFunctionPv.ValueAsCombo.Name.Value, "");
            // Only the value and unit present at construction are captured, because nothing here
            // copies later contract changes into the parameter.
            LevelMin = paramFactory.CreateFloatParameter(PageContract.LevelMin.Label.Value, PageContract.LevelMin.Value, PageContract.LevelMin.Unit);
            LevelMax = paramFactory.CreateFloatParameter(PageContract.LevelMax.Label.Value, PageContract.LevelMax.Value, PageContract.LevelMax.Unit);
        }

        #endregion Private methods

        #region Tank Parameters


        public IParameterViewModel LengthUnit
        {
            get { return lengthUnit; }
            set
            {
                SetProperty(ref lengthUnit, value);
            }
        }

        public IParameterViewModel OutputFunctionPv
        {
            get { return outputFunctionPv; }
            set
            {
                SetProperty(ref outputFunctionPv, value);
            }
        }


        public IParameterViewModel LevelMin
        {
            get { return levelMin; }
            set
            {
                SetProperty(ref levelMin, value);
            }
        }

        public IParameterViewModel LevelMax
        {
            get { return levelMax; }
            set
            {
                SetProperty(ref levelMax, value);
            }
        }

        #endregion Tank Parameters
    }
}

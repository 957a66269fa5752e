/*
 * Drives the wizard page where the user picks a length unit, table type, conversion unit and
 * conversion mode, and sees level minimum and maximum. InitParameters builds the parameter view
 * models once from the page contract, and UpdateUI refreshes them from the contract on appearing,
 * after a parameter edit and after a mode change. Edits flow back into the contract through the
 * setters given to the factory, so the contract is the single source the page re-reads. The
 * conversion unit editor is rebuilt on every refresh because which conversion unit is visible can
 * change.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using CommunityToolkit.Mvvm.Input;
    using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
    using HMI.Controls.Mobile.Navigation;
    using HMI.Controls.Mobile.Parameters;
    using HMI.Core.IoCContainer;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;

    /// <summary>
    /// The base type supplies Wizard, Plugin, Texts and PageContract, which this class uses
    /// throughout.
    /// </summary>
    internal class EditUnitsViewModel : WizardPageViewModel<IConversionTableService, UnitsPageContract>
    {
        private readonly ParameterViewModelFactory paramFactory;

        private IParameterViewModel lengthUnit;
        private IParameterViewModel conversionTableType;
        private IParameterViewModel conversionUnit;
        private IParameterViewModel levelMin;
        private IParameterViewModel levelMax;
        private ICommand editParameterCommand;

        private bool conversionOptionsAvailable;
        private IEnumerable<SelectionViewModel> conversionOptions;
        private SelectionViewModel selectedOption;
        private ICommand selectConversionOptionCommand;

        public EditUnitsViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            UnitsPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // The factory must be resolved before InitParameters runs, because every parameter is
            // created through it.
            this.paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            this.InitParameters();
        }

        public IParameterViewModel LengthUnit
        {
            get => this.lengthUnit;
            set => this.SetProperty(ref this.lengthUnit, value);
        }

        public IParameterViewModel ConversionTableType
        {
            get => this.conversionTableType;
            set => this.SetProperty(ref this.conversionTableType, value);
        }

        public IParameterViewModel ConversionUnit
        {
            get => this.conversionUnit;
            set => this.SetProperty(ref this.conversionUnit, value);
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
        /// The command is created lazily on first access and then reused. A ParameterEditor is
        /// resolved per invocation. After the edit completes, UpdateUI re-reads the contract so the
        /// page shows whatever the edit changed.
        /// </summary>
        public ICommand EditParameterCommand => this.editParameterCommand ??= new AsyncRelayCommand<IParameterViewModel>(
            async (paramViewModel) =>
            {
                await this.Plugin.Context.IoCContainer.Resolve<ParameterEditor>().EditParameter(paramViewModel);
                this.UpdateUI();
            });

        public string ConversionOptionsText => this.Texts.ConversionOptionsLabel.Value;

        public bool ConversionOptionsAvailable
        {
            get => this.conversionOptionsAvailable;
            set => this.SetProperty(ref this.conversionOptionsAvailable, value);
        }

        public IEnumerable<SelectionViewModel> ConversionOptions
        {
            get => this.conversionOptions;
            set => this.SetProperty(ref this.conversionOptions, value);
        }

        /// <summary>
        /// Marks the incoming option as selected before storing it. The contract is written and the
        /// page refreshed only when the stored reference actually changed and the option's value
        /// differs from the contract's current value. This prevents a refresh loop when UpdateUI
        /// reassigns the option that already matches the contract.
        /// </summary>
        public SelectionViewModel SelectedConversionOption
        {
            get => this.selectedOption;
            set
            {
                // This dereferences value unconditionally, so callers must pass a non-null option.
                value.IsSelected = true;
                if (this.SetProperty(ref this.selectedOption, value) &&
                    value.Item.Value != this.PageContract.ConversionModeOptions.Value)
                {
                    this.PageContract.ConversionModeOptions.Value = this.selectedOption.Item.Value;
                    this.UpdateUI();
                }
            }
        }

        /// <summary>
        /// The command routes a tapped option through the SelectedConversionOption setter, so taps
        /// get the same write-and-refresh logic.
        /// </summary>
        public ICommand SelectConversionOptionCommand
        {
            get => this.selectConversionOptionCommand ??= new RelayCommand<SelectionViewModel>(
                (selectedItem) => this.SelectedConversionOption = selectedItem);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            this.UpdateUI();
        }

        /// <summary>
        /// Running error checks first lets the wizard evaluate the current contract state before
        /// the displayed values are rebuilt.
        /// </summary>
        private void UpdateUI()
        {
            this.Wizard.CheckErrors(this);

            // A fresh option list is built on each refresh, so earlier SelectionViewModel
            // instances and their IsSelected flags are discarded.
            this.ConversionOptions = this.PageContract.ConversionModeOptions.AllValues.Select(mt => new SelectionViewModel(mt)).ToList();
            // If no option matches the contract value, the first option is chosen. The setter then
            // sees a differing value, writes it to the contract and calls UpdateUI again, and the
            // second pass finds a match and stops. First throws if AllValues is empty.
            this.SelectedConversionOption = this.ConversionOptions.FirstOrDefault(mt =>
                                                    mt.Item.Value == this.PageContract.ConversionModeOptions.Value)
                                                    ?? this.ConversionOptions.First();

            // The existing parameter objects are kept and only their boxed values are replaced.
            this.LengthUnit.BoxedValue = this.PageContract.LengthUnit.Value;
            this.ConversionTableType.BoxedValue = this.PageContract.TableType.Value;

            // Conversion Unit is not always available in the UI
            var conversionUnit = this.PageContract.ConversionUnits.FirstOrDefault(cu => cu.IsVisible);
            if (conversionUnit != null)
            {
                // Only the first visible conversion unit is shown, and its setter writes back to
                // that specific contract entry.
                this.ConversionUnit = this.paramFactory.CreateSelectionParameter(
                       conversionUnit.Label.Value,
                       conversionUnit.Value,
                       conversionUnit.AllValues.Select(v => (v.Value, v.Name.Value)),
                       v => conversionUnit.Value = v);
            }
            else
            {
                this.ConversionUnit = null;
            }

            // Level values and units are both refreshed, because the unit can follow the chosen
            // length unit.
            this.LevelMin.BoxedValue = this.PageContract.LevelMin.Value;
            this.LevelMin.Unit = this.PageContract.LevelMin.Unit;

            this.LevelMax.BoxedValue = this.PageContract.LevelMax.Value;
            this.LevelMax.Unit = this.PageContract.LevelMax.Unit;
        }

        /// <summary>
        /// Builds the parameters once at construction. Each selection parameter gets a setter that
        /// writes the chosen value straight into the matching contract field.
        /// </summary>
        private void InitParameters()
        {
            this.LengthUnit = this.paramFactory.CreateSelectionParameter(
                this.PageContract.LengthUnit.Label.Value,
                this.PageContract.LengthUnit.Value,
                this.PageContract.LengthUnit.AllValues.Select(v => (v.Value, v.Name.Value)),
                v => this.PageContract.LengthUnit.Value = v);

            this.ConversionTableType = this.paramFactory.CreateSelectionParameter(
                this.PageContract.TableType.Label.Value,
                this.PageContract.TableType.Value,
                this.PageContract.TableType.AllValues.Select(v => (v.Value, v.Name.Value)),
                v => this.PageContract.TableType.Value = v);

            // Conversion Unit is not always available in the UI
            var conversionUnit = this.PageContract.ConversionUnits.FirstOrDefault(cu => cu.IsVisible);
            if (conversionUnit != null)
            {
                this.ConversionUnit = this.paramFactory.CreateSelectionParameter(
                    conversionUnit.Label.Value,
                    conversionUnit.Value,
                    conversionUnit.AllValues.Select(v => (v.Value, v.Name.Value)),
                    v => conversionUnit.Value = v);
            }
            else
            {
                this.ConversionUnit = null;
            }

            // LevelMin and LevelMax are created without a setter argument.
            this.LevelMin = this.paramFactory.CreateFloatParameter(
                this.PageContract.LevelMin.Label.Value,
                this.PageContract.LevelMin.Value,
                this.PageContract.LevelMin.Unit);

            this.LevelMax = this.paramFactory.CreateFloatParameter(
                this.PageContract.LevelMax.Label.Value,
                this.PageContract.LevelMax.Value,
                this.PageContract.LevelMax.Unit);

            // Availability is computed only here and not in UpdateUI, so it reflects the table
            // type state at construction time.
            this.ConversionOptionsAvailable = !this.PageContract.IsTableTypeInactive();
            this.ConversionOptions = this.PageContract.ConversionModeOptions.AllValues.Select(mt => new SelectionViewModel(mt)).ToList();
            this
                .SelectedConversionOption = this.ConversionOptions.FirstOrDefault(mt =>
                                                    mt.Item.Value == this.PageContract.ConversionModeOptions.Value)
                                                    ?? this.ConversionOptions.First();
        }
    }
}

/*
 * Builds the wizard page where the user edits the length unit, the table type, the conversion
 * unit, the level range and the conversion mode of a units page contract. The constructor resolves
 * a parameter factory from the IoC container and creates one parameter view model per contract
 * field. The selection parameters get callbacks that write the chosen value straight back into the
 * contract. After an edit through EditParameterCommand, after a mode change, and each time the
 * page appears, UpdateUI runs the wizard's error check and copies the contract's current values
 * back into the parameters and mode options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Parameters;
using HMI.Core.IoCContainer;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
#pragma warning disable
    internal class EditUnitsViewModel : WizardPageViewModel<IConversionTableService, UnitsPageContract>
    {
        #region Non public members

        /// <summary>
        /// Resolved once in the constructor, then used by InitParameters and again by UpdateUI when
        /// it creates ConversionUnit late.
        /// </summary>
        private readonly ParameterViewModelFactory paramFactory;
        private IParameterViewModel lengthUnit;
        private IParameterViewModel conversionTableType;
        private IParameterViewModel conversionUnit;
        private IParameterViewModel levelMin;
        private IParameterViewModel levelMax;
        private ICommand editParameterCommand;

        /// <summary>
        /// Computed once in InitParameters from the contract's table-type state; UpdateUI does not
        /// recompute it.
        /// </summary>
        private bool conversionOptionsAvailable;
        private IEnumerable<SelectionViewModel> conversionOptions;
        private SelectionViewModel selectedOption;
        private ICommand selectConversionOptionCommand;

        #endregion Non public members

        #region Constructor

        public EditUnitsViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, UnitsPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // Must come before InitParameters, which uses paramFactory for every parameter it
            // builds.
            paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            InitParameters();
        }

        #endregion Constructor

        #region Private methods

        private void InitParameters()
        {
            // The options are (Value, Name) pairs taken from the contract's AllValues, and the
            // callback writes the picked value into PageContract.LengthUnit.
            LengthUnit = paramFactory.CreateSelectionParameter(PageContract.LengthUnit.Label.Value, PageContract.LengthUnit.Value, PageContract.LengthUnit.AllValues.Select(v => (v.Value, v.Name.Value)), v => { PageContract.LengthUnit.Value = v; });
            ConversionTableType = paramFactory.CreateSelectionParameter(PageContract.TableType.Label.Value, PageContract.TableType.Value, PageContract.TableType.AllValues.Select(v => (v.Value, v.Name.Value)), v => { PageContract.TableType.Value = v; });
            // Only the first conversion unit is used. If the list is empty, ConversionUnit stays
            // null here, and UpdateUI creates it later once the contract has one.
            var cUnit = PageContract.ConversionUnits.FirstOrDefault();
            if (cUnit != null)
            {
                ConversionUnit = paramFactory.CreateSelectionParameter(cUnit.Label.Value, cUnit.Value, cUnit.AllValues.Select(v => (v.Value, v.Name.Value)), v => { cUnit.Value = v; });
            }
            // Level min and max are float parameters that carry the contract's unit; this call
            // passes no write-back callback.
            LevelMin = paramFactory.CreateFloatParameter(PageContract.LevelMin.Label.Value, PageContract.LevelMin.Value, PageContract.LevelMin.Unit);
            LevelMax = paramFactory.CreateFloatParameter(PageContract.LevelMax.Label.Value, PageContract.LevelMax.Value, PageContract.LevelMax.Unit);

            ConversionOptionsAvailable = !PageContract.IsTableTypeInactive();

            // Each mode option is wrapped in a new SelectionViewModel, and ToList keeps a single
            // set of wrappers, so later selections compare against the same instances.
            ConversionOptions = PageContract.ConversionModeOptions.AllValues.Select(mt => new SelectionViewModel(mt)).ToList();
            // First throws if no option matches the contract's current mode. Going through the
            // setter marks the match as selected. Because the value already equals the contract's
            // mode, nothing is written back and UpdateUI does not run while the object is being
            // constructed.
            SelectedConversionOption = ConversionOptions.First(mt => mt.Item.Value == PageContract.ConversionModeOptions.Value);
        }

        #endregion Private methods

        #region Page Overrides

        /// <summary>
        /// Refreshing on every appearance means the page shows whatever the contract holds when the
        /// user navigates back to it.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            UpdateUI();
        }

        #endregion Page Overrides

        #region Tank Parameters

        public IParameterViewModel LengthUnit
        {
            get { return lengthUnit; }
            set
            {
                SetProperty(ref lengthUnit, value);
            }
        }

        public IParameterViewModel ConversionTableType
        {
            get { return conversionTableType; }
            set
            {
                SetProperty(ref conversionTableType, value);
            }
        }

        public IParameterViewModel ConversionUnit
        {
            get { return conversionUnit; }
            set
            {
                SetProperty(ref conversionUnit, value);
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

        /// <summary>
        /// Created on first access and then cached. The view passes the parameter to edit, and once
        /// the editor finishes, UpdateUI copies the contract values back and re-runs the error
        /// check.
        /// </summary>
        public ICommand EditParameterCommand
        {
            get
            {
                if (editParameterCommand == null)
                {
                    editParameterCommand = new AsyncCommand<IParameterViewModel>(async (paramViewModel) =>
                    {
                        var paramEditor = Plugin.Context.IoCContainer.Resolve<ParameterEditor>();
                        await paramEditor.EditParameter(paramViewModel);
                        UpdateUI();
                    });
                }
                return editParameterCommand;
            }
        }

        #endregion Tank Parameters

        #region Conversion Mode Parameters

        public string ConversionOptionsText
        {
            get { return Texts.ConversionOptionsLabel.Value; }
        }

        public bool ConversionOptionsAvailable
        {
            get { return conversionOptionsAvailable; }
            set
            {
                SetProperty(ref conversionOptionsAvailable, value);
            }
        }

        public IEnumerable<SelectionViewModel> ConversionOptions
        {
            get { return conversionOptions; }
            set
            {
                SetProperty(ref conversionOptions, value);
            }
        }

        /// <summary>
        /// The setter sets IsSelected before comparing, so a null value throws at once. It writes
        /// to the contract and refreshes only when the reference changed and the value differs from
        /// the contract's mode.
        /// </summary>
        public SelectionViewModel SelectedConversionOption
        {
            get { return selectedOption; }
            set
            {
                value.IsSelected = true;
                // Without the value check, UpdateUI would loop, because it always assigns a new
                // wrapper. Example: UpdateUI assigns a wrapper whose value equals the contract's
                // mode. SetProperty returns true because the reference is new, but the values
                // match, so nothing further runs. If the fallback picks a different mode, the
                // contract is updated and UpdateUI runs once more, and that second pass stops
                // because the values now match.
                if (SetProperty(ref selectedOption, value) && value.Item.Value != PageContract.ConversionModeOptions.Value)
                {
                    PageContract.ConversionModeOptions.Value = selectedOption.Item.Value;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Lets the view's tap on an option reuse the setter's write-back and refresh logic. The
        /// command is cached after first access.
        /// </summary>
        public ICommand SelectConversionOptionCommand
        {
            get
            {
                if (selectConversionOptionCommand == null)
                {
                    selectConversionOptionCommand = new Command<SelectionViewModel>((selectedItem) =>
                    {
                        SelectedConversionOption = selectedItem;
                    });
                }
                return selectConversionOptionCommand;
            }
        }

        #endregion Conversion Mode Parameters

        #region Private Methods

        /// <summary>
        /// CheckErrors runs first, then the mode options are rebuilt, and then each parameter
        /// receives the contract's current value, so the view reflects what the contract now holds.
        /// </summary>
        private void UpdateUI()
        {
            Wizard.CheckErrors(this);
            ConversionOptions = PageContract.ConversionModeOptions.AllValues.Select(mt => new SelectionViewModel(mt)).ToList();
            // If no option matches the contract's mode, the first option is chosen instead. That
            // choice goes through the setter and so is written into the contract.
            SelectedConversionOption = ConversionOptions.FirstOrDefault(mt => mt.Item.Value == PageContract.ConversionModeOptions.Value) ?? ConversionOptions.First();

            LengthUnit.BoxedValue = PageContract.LengthUnit.Value;
            ConversionTableType.BoxedValue = PageContract.TableType.Value;
            var cUnit = PageContract.ConversionUnits.FirstOrDefault();
            if (null != cUnit)
            {
                // This covers a contract that had no conversion unit at construction time but has
                // one now.
                if (ConversionUnit == null)
                {
                    ConversionUnit = paramFactory.CreateSelectionParameter(cUnit.Label.Value, cUnit.Value, cUnit.AllValues.Select(v => (v.Value, v.Name.Value)), v => { cUnit.Value = v; });
                }
                else
                {
                    ConversionUnit.BoxedValue = cUnit.Value;
                }
            }
            LevelMin.BoxedValue = PageContract.LevelMin.Value;
            // The unit is re-read along with the value so the displayed unit follows the contract.
            LevelMin.Unit = PageContract.LevelMin.Unit;
            LevelMax.BoxedValue = PageContract.LevelMax.Value;
            LevelMax.Unit = PageContract.LevelMax.Unit;
        }

        #endregion Private Methods
    }
}

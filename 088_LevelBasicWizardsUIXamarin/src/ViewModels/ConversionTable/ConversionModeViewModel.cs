/*
 * Shows the conversion modes offered by the page contract as selectable items and keeps the
 * contract's ConversionMode in step with the user's choice. OnAppearing rebuilds the list and
 * selects the contract's current mode. SelectItemCommand routes taps into the SelectedMode setter,
 * which writes a changed mode back and refreshes the wizard's JumpToFirstPageOnFinish flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Navigation;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
    internal class ConversionModeViewModel : WizardPageViewModel<IConversionTableService, ConversionModePageContract>
    {
        private IEnumerable<SelectionViewModel> conversionTableModes;
        private SelectionViewModel selectedMode;
        private ICommand selectItemCommand;

        public ConversionModeViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, ConversionModePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            Description = pageContract.Description.Value;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Fresh SelectionViewModel instances are built on every appearance, so flags from an
            // earlier list are lost and the selection below is applied again.
            ConversionTableModes = PageContract.ConversionMode.AllValues
                .Select(mt => new SelectionViewModel(mt))
                .ToList();

            // Falls back to the first mode when the stored value matches no entry; First throws if
            // AllValues is empty.
            SelectedMode = ConversionTableModes.FirstOrDefault(mt => mt.Item.Value == PageContract.ConversionMode.Value) ??
                    ConversionTableModes.First();
        }

        public string Description { get; }
        public IEnumerable<SelectionViewModel> ConversionTableModes
        {
            get => conversionTableModes;
            set => SetProperty(ref conversionTableModes, value);
        }

        public SelectionViewModel SelectedMode
        {
            get => selectedMode;
            set
            {
                // The previously selected item is cleared so only one mode stays flagged.
                if (selectedMode != null && selectedMode != value)
                {
                    selectedMode.IsSelected = false;
                }
                // The value must not be null, since it is dereferenced here.
                value.IsSelected = true;
                // SetProperty is true only when the field changes. The contract is written only
                // when the new item's value also differs, so OnAppearing re-selecting the stored
                // mode leaves the contract and the wizard flag untouched.
                if(SetProperty(ref selectedMode, value) && value.Item.Value != PageContract.ConversionMode.Value)
                {
                        PageContract.ConversionMode.Value = selectedMode.Item.Value;
                        Wizard.JumpToFirstPageOnFinish = PageContract.IsDeleteMode();
                }
            }

        }

        public ICommand SelectItemCommand => selectItemCommand ??= new Command<SelectionViewModel>((SelectionViewModel selectedItem) =>
        {
            SelectedMode = selectedItem;
        });
    }
}

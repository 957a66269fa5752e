/*
 * Shows the conversion table's modes as selectable items and writes the chosen one into the page
 * contract's ConversionMode argument. OnAppearing rebuilds the items from the argument's AllValues
 * and selects the one that matches its current value. A tap runs SelectItemCommand, which goes
 * through the SelectedMode setter. That setter is the one place here that flags items, updates the
 * contract and decides whether the wizard jumps to its first page on finish.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using CommunityToolkit.Mvvm.Input;
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

    internal class ConversionModeViewModel : WizardPageViewModel<IConversionTableService, ConversionModePageContract>
    {
        private IEnumerable<SelectionViewModel> conversionTableModes;
        private SelectionViewModel selectedMode;
        private ICommand selectItemCommand;

        public ConversionModeViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            ConversionModePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // The description is read once here and the property is get-only, so a later change of
            // the contract's description is not shown.
            this.Description = pageContract.Description.Value;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            this.ConversionTableModes = this.PageContract.ConversionMode.AllValues
                .Select(mt => new SelectionViewModel(mt))
                .ToList();

            // If the stored value matches no mode, the first mode is chosen. Because it differs
            // from the contract, the setter then writes it back. With no modes at all, First
            // throws InvalidOperationException.
            this.SelectedMode = this.ConversionTableModes.FirstOrDefault(mt => mt.Item.Value == this.PageContract.ConversionMode.Value) ??
                    this.ConversionTableModes.First();
        }

        public string Description { get; }

        public IEnumerable<SelectionViewModel> ConversionTableModes
        {
            get => this.conversionTableModes;
            set => this.SetProperty(ref this.conversionTableModes, value);
        }

        public SelectionViewModel SelectedMode
        {
            get => this.selectedMode;
            set
            {
                // The previously selected item is cleared so only one mode stays flagged.
                if (this.selectedMode != null && this.selectedMode != value)
                {
                    this.selectedMode.IsSelected = false;
                }
                // The value is dereferenced without a check, so the setter needs a non-null item.
                value.IsSelected = true;
                // The contract is written only when the selection changed and its value differs
                // from the stored one. The items are rebuilt on each OnAppearing, so reselecting
                // the stored mode writes nothing. Tapping a different mode writes its value and
                // recomputes JumpToFirstPageOnFinish.
                if (this.SetProperty(ref this.selectedMode, value) && value.Item.Value != this.PageContract.ConversionMode.Value)
                {
                    this.PageContract.ConversionMode.Value = this.selectedMode.Item.Value;
                    // This runs after the mode has been written, so IsDeleteMode is asked with the
                    // new value already in place.
                    this.Wizard.JumpToFirstPageOnFinish = this.PageContract.IsDeleteMode();
                }
            }
        }

        /// <summary>
        /// The command is created on first read and reused afterwards, and it only forwards the
        /// tapped item to SelectedMode.
        /// </summary>
        public ICommand SelectItemCommand => this.selectItemCommand ??= new RelayCommand<SelectionViewModel>(selectedItem =>
        {
            this.SelectedMode = selectedItem;
        });
    }
}

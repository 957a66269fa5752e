/*
 * Presents the quick setup application types as selectable items and writes the chosen one into
 * the contract's ApplicationType argument. OnAppearing rebuilds the items from AllValues and
 * selects the one matching the stored value, falling back to the first item. SelectItemCommand
 * unflags every item before handing the tapped one to the SelectedApplicationType setter, which
 * flags it and updates the contract.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using CommunityToolkit.Mvvm.Input;
    using HMI.Controls.Mobile.Navigation;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

    internal class ApplicationTypeViewModel : WizardPageViewModel<IQuickSetupService, ApplicationTypePageContract>
    {
        private IEnumerable<SelectionViewModel> appTypes;
        private SelectionViewModel selectedApplicationType;
        private ICommand selectItemCommand;

        public ApplicationTypeViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            ApplicationTypePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            this.ApplicationTypes = this.PageContract.ApplicationType.AllValues
                .Select(at => new SelectionViewModel(at))
                .ToList();

            // When no item matches, the first one is taken and then written to the contract. With
            // an empty list, FirstOrDefault gives null, which the setter ignores, so the earlier
            // selection stays.
            this.SelectedApplicationType = this.ApplicationTypes.FirstOrDefault(at => at.Item.Value == this.PageContract.ApplicationType.Value)
                ?? this.ApplicationTypes.FirstOrDefault();
        }

        public IEnumerable<SelectionViewModel> ApplicationTypes
        {
            get => this.appTypes;
            set => this.SetProperty(ref this.appTypes, value);
        }

        public SelectionViewModel SelectedApplicationType
        {
            get => this.selectedApplicationType;
            set
            {
                // A null value is skipped entirely: nothing is flagged and the contract keeps its
                // value.
                if (value != null)
                {
                    value.IsSelected = true;

                    // The contract is written only when the selection changed and its value
                    // differs, so re-selecting the stored type on each appearance leaves the
                    // contract untouched.
                    if (this.SetProperty(ref this.selectedApplicationType, value)
                        && value.Item.Value != this.PageContract.ApplicationType.Value)
                    {
                        this.PageContract.ApplicationType.Value = this.selectedApplicationType.Item.Value;
                    }
                }
            }
        }

        public ICommand SelectItemCommand => this.selectItemCommand ??= new RelayCommand<SelectionViewModel>(selectedItem =>
        {
            // Clearing every flag first leaves only the tapped item flagged once the setter has
            // run.
            foreach (var at in this.ApplicationTypes)
            {
                at.IsSelected = false;
            }

            this.SelectedApplicationType = selectedItem;
        });
    }
}

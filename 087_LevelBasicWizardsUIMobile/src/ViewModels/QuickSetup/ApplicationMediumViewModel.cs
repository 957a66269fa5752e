/*
 * Lets the user set the device tag and choose the medium type on a quick setup page. The tag is a
 * string parameter view model built in the constructor; its callback writes each edit into the
 * contract's DeviceTag, and EditTagCommand opens the editor. The medium types are rebuilt from
 * DeviceMediumType.AllValues on each OnAppearing. SelectItemCommand unflags every item, then the
 * SelectedMedium setter flags the chosen one and writes its value into the contract.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using CommunityToolkit.Mvvm.Input;
    using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
    using HMI.Controls.Mobile.Navigation;
    using HMI.Controls.Mobile.Parameters;
    using HMI.Core.IoCContainer;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;

    internal class ApplicationMediumViewModel : WizardPageViewModel<IQuickSetupService, MediumTypePageContract>
    {
        private ICommand editTagCommand;
        private IEnumerable<SelectionViewModel> mediumTypes;
        private SelectionViewModel selectedMedium;
        private ICommand selectItemCommand;

        public ApplicationMediumViewModel(
            WizardViewModel wizard,
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts,
            MediumTypePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            this.Description = pageContract.Description.Value;
            // The factory is resolved from the plugin's IoC container only to build the tag
            // parameter.
            var factory = this.Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            // The tag's label and starting value are read once here. The lambda is the only path
            // by which an edited tag reaches the contract.
            this.Tag = factory.CreateStringParameter(this.PageContract.DeviceTag.Label.Value, this.PageContract.DeviceTag.Value, "", v => this.PageContract.DeviceTag.Value = v);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            this.MediumTypes = this.PageContract.DeviceMediumType.AllValues
                .Select(mt => new SelectionViewModel(mt))
                .ToList();

            // First requires the contract's current medium type to be among AllValues and throws
            // InvalidOperationException otherwise, while the mode and application type pages fall
            // back instead.
            this.SelectedMedium = this.MediumTypes.First(mt => mt.Item.Value == this.PageContract.DeviceMediumType.Value);
        }

        public string Description { get; }

        public string TagLabel => this.Texts.TagLabel.Value;

        public IParameterViewModel Tag { get; }

        public ICommand EditTagCommand => this.editTagCommand ??= new AsyncRelayCommand<IParameterViewModel>(
            async tagVm =>
            {
                // The editor is resolved each time the command runs, and it edits whichever
                // parameter view model the command receives.
                var parameterEditor = this.Plugin.Context.IoCContainer.Resolve<ParameterEditor>();
                await parameterEditor.EditParameter(tagVm);
            });

        public string MediumTypeLabel => this.Texts.MediumTypeLabel.Value;

        public IEnumerable<SelectionViewModel> MediumTypes
        {
            get => this.mediumTypes;
            set => this.SetProperty(ref this.mediumTypes, value);
        }

        public SelectionViewModel SelectedMedium
        {
            get => this.selectedMedium;
            set
            {
                // This setter only flags the new item; clearing the other items is done by
                // SelectItemCommand before it calls here.
                value.IsSelected = true;
                // The contract is written only when the item changed and its value differs from
                // the stored one, so the selection made in OnAppearing writes nothing.
                if (this.SetProperty(ref this.selectedMedium, value) && value.Item.Value != this.PageContract.DeviceMediumType.Value)
                {
                    this.PageContract.DeviceMediumType.Value = this.selectedMedium.Item.Value;
                }
            }
        }

        public ICommand SelectItemCommand => this.selectItemCommand ??= new RelayCommand<SelectionViewModel>(selectedItem =>
        {
            // Every item is unflagged first, so only the tapped one is flagged after the setter
            // runs.
            foreach (var mt in this.MediumTypes)
            {
                mt.IsSelected = false;
            }

            this.SelectedMedium = selectedItem;
        });
    }
}

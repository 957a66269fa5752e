/*
 * Lets the user set the device tag and choose the medium type for quick setup, writing both into
 * the page contract. The tag parameter is created once in the constructor, and its setter stores
 * edits in DeviceTag. OnAppearing rebuilds the medium list and selects the contract's current
 * type. SelectItemCommand clears every flag before routing the tap through the SelectedMedium
 * setter, which writes only a changed value back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Navigation;
using HMI.Core.IoCContainer;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using Xamarin.CommunityToolkit.ObjectModel;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Parameters;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup
{
    internal class ApplicationMediumViewModel : WizardPageViewModel<IQuickSetupService, MediumTypePageContract>
    {
        private ICommand editTagCommand;
        private IEnumerable<SelectionViewModel> mediumTypes;
        private SelectionViewModel selectedMedium;
        private ICommand selectItemCommand;

        public ApplicationMediumViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, MediumTypePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            Description = pageContract.Description.Value;
            var factory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            // The setter lambda writes each edited tag straight into PageContract.DeviceTag.Value;
            // Tag is never rebuilt afterwards.
            Tag = factory.CreateStringParameter(PageContract.DeviceTag.Label.Value, PageContract.DeviceTag.Value, "", v => PageContract.DeviceTag.Value = v);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            MediumTypes = PageContract.DeviceMediumType.AllValues
                .Select(mt => new SelectionViewModel(mt))
                .ToList();

            // Unlike the other selection pages, there is no fallback: First throws if the
            // contract's current medium type is not among AllValues.
            SelectedMedium = MediumTypes.First(mt => mt.Item.Value == PageContract.DeviceMediumType.Value);
        }

        public string Description { get; }
        public string TagLabel => Texts.TagLabel.Value;
        public IParameterViewModel Tag { get; }

        /// <summary>
        /// Opens the shared parameter editor for the tag. Unlike the other edit commands, it does
        /// not call Wizard.CheckErrors afterwards.
        /// </summary>
        public ICommand EditTagCommand => editTagCommand ??= new AsyncCommand<IParameterViewModel>(
            async (tagVm) =>
            {
                var parmaterEditor = Plugin.Context.IoCContainer.Resolve<ParameterEditor>();
                await parmaterEditor.EditParameter(tagVm);
            });

        public string MediumTypeLabel => Texts.MediumTypeLabel.Value;
        public IEnumerable<SelectionViewModel> MediumTypes
        {
            get => mediumTypes;
            set => SetProperty(ref mediumTypes, value);
        }

        public SelectionViewModel SelectedMedium
        {
            get => selectedMedium;
            set
            {
                // The setter never clears the previous item's flag. Keeping a single selection
                // relies on SelectItemCommand's loop, or on OnAppearing having built a fresh list.
                value.IsSelected = true;
                // The contract is updated only when the field changed and the new value differs
                // from the stored medium type.
                if(SetProperty(ref selectedMedium, value) && value.Item.Value != PageContract.DeviceMediumType.Value)
                {
                    PageContract.DeviceMediumType.Value = selectedMedium.Item.Value;
                }
            }

        }

        public ICommand SelectItemCommand => selectItemCommand ??= new Command<SelectionViewModel>((SelectionViewModel selectedItem) =>
             {
                 // Every item is unflagged first, so only the newly chosen medium stays selected.
                 foreach(var mt in MediumTypes)
                 {
                     mt.IsSelected = false;
                 }
                 SelectedMedium = selectedItem;
             });


    }
}

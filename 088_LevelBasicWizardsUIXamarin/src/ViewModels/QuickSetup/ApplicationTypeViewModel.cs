/*
 * Offers the contract's application types as a selectable list and mirrors the user's choice into
 * PageContract.ApplicationType. OnAppearing rebuilds the list and selects the stored type, or the
 * first entry if none matches. SelectItemCommand unflags all items before passing the tap to the
 * setter, which writes the value back only when it changed.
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

namespace LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup
{
    internal class ApplicationTypeViewModel : WizardPageViewModel<IQuickSetupService, ApplicationTypePageContract>
    {
        private IEnumerable<SelectionViewModel> appTypes;
        private SelectionViewModel selectedApplicationType;
        private ICommand selectItemCommand;

        public ApplicationTypeViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, ApplicationTypePageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            ApplicationTypes = PageContract.ApplicationType.AllValues
                .Select(at => new SelectionViewModel(at))
                .ToList();

            // FirstOrDefault on both sides means an empty list yields null rather than an
            // exception; the setter then ignores it.
            SelectedApplicationType = ApplicationTypes.FirstOrDefault(at => at.Item.Value == PageContract.ApplicationType.Value)
                ?? ApplicationTypes.FirstOrDefault();
        }

        public IEnumerable<SelectionViewModel> ApplicationTypes
        {
            get => appTypes;
            set => SetProperty(ref appTypes, value);
        }

        public SelectionViewModel SelectedApplicationType
        {
            get => selectedApplicationType;
            set
            {
                // A null value is ignored, so the previous selection and the contract stay as they
                // were.
                if(value != null)
                {
                    value.IsSelected = true;

                    // The contract is written only when the field changed and the new value
                    // differs from the stored one.
                    if(SetProperty(ref selectedApplicationType, value)
                        && value.Item.Value != PageContract.ApplicationType.Value)
                    {
                        PageContract.ApplicationType.Value = selectedApplicationType.Item.Value;
                    }
                }
            }
        }

        public ICommand SelectItemCommand => selectItemCommand ??= new Command<SelectionViewModel>(
            (selectedItem) =>
            {
                // Clears every flag first, because the setter only sets the new item's flag.
                foreach(var at in ApplicationTypes)
                {
                    at.IsSelected = false;
                }
                SelectedApplicationType = selectedItem;
            });
    }
}

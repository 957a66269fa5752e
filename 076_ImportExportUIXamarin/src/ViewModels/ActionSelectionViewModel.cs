/*
 * Backs the wizard page where the user picks import or export, turning two check flags into the
 * shared wizard state's ActionType. The page starts with import selected. Only a flag that turns
 * true writes the state, so unchecking one flag leaves ActionType as it was.
 */
using HMI.Controls.Xamarin.Navigation;
using HMI.Core.Utils;

using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Xamarin.Internationalization;

namespace ImportExport.UI.Xamarin.ViewModels
{
    internal class ActionSelectionViewModel : WizardPageViewModel<ActionSelectionPageContract>
    {
        private bool isImportChecked;
        private bool isExportChecked;

        public ActionSelectionViewModel(MobilePlugin plugin, ImportExportUIXamarinTexts texts, 
                                            ActionSelectionPageContract pageContract, ImportExportWizardState wizardState) 
            : base(plugin, texts, pageContract, wizardState)
        {
            // Goes through the setter, so building this page already sets the shared ActionType to
            // Import, replacing the None that MainViewModel starts with.
            IsImportChecked = true;
            IsExportChecked = false;
        }

        public bool IsImportChecked
        {
            get => isImportChecked;
            set
            {
                if (SetProperty(ref isImportChecked, value))
                {
                    // Turning the flag off writes nothing to the state.
                    if (value)
                    {
                        WizardState.ActionType = ActionType.Import;
                    }
                }
            }
        }

        public bool IsExportChecked
        {
            get => isExportChecked;
            set
            {
                if (SetProperty(ref isExportChecked, value))
                {
                    if (value)
                    {
                        WizardState.ActionType = ActionType.Export;
                    }
                }
            }
        }
    }
}

/*
 * A wizard page where the user picks import or export. Each check flag writes the matching
 * ActionType into the shared wizard state when it turns on. The constructor starts with export
 * chosen and then has the page contract validate its data.
 */
using BasicWizardService.Contract.ServiceModel;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Navigation;
using HMI.Core;
using HMI.Core.Utils;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Mobile.Internationalization;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class ActionSelectionViewModel : WizardPageViewModel<ActionSelectionPageContract>
    {
        private bool isImportChecked;
        private bool isExportChecked;

        public ActionSelectionViewModel(
            MobilePlugin plugin,
            ImportExportUIMobileTexts texts,
            ActionSelectionPageContract pageContract,
            ImportExportWizardState wizardState)
            : base(plugin, texts, pageContract, wizardState)
        {
            // The field already holds false, so SetProperty returns false here and the wizard
            // state is left as it is.
            IsImportChecked = false;
            // This changes the field from false to true, so it writes ActionType.Export into the
            // shared state when the page is built.
            IsExportChecked = true;
            PageContract.ValidateData();
        }

        public bool IsImportChecked
        {
            get => isImportChecked;
            set
            {
                // Only turning a flag on writes state. Turning one off leaves ActionType
                // unchanged, so whichever flag was last set to true decides the action.
                if (SetProperty(ref isImportChecked, value) && value)
                {
                    WizardState.ActionType = ActionType.Import;
                }
            }
        }

        public bool IsExportChecked
        {
            get => isExportChecked;
            set
            {
                if (SetProperty(ref isExportChecked, value) && value)
                {
                    WizardState.ActionType = ActionType.Export;
                }
            }
        }
    }
}

/*
 * Edits the short and long comments of the recording summary held in the shared wizard state. Each
 * time the page appears, it reloads both texts from the state and becomes read-only for an import.
 * Every edit after that is written straight back into the state's device summary.
 */
using System.Threading.Tasks;

using HMI.Controls.Xamarin.Navigation;
using HMI.Core.Utils;

using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Xamarin.Internationalization;

namespace ImportExport.UI.Xamarin.ViewModels
{
    internal class CommentSectionViewModel : WizardPageViewModel<CommentSectionPageContract>
    {
        private string shortComment;
        private string longComment;

        public CommentSectionViewModel(MobilePlugin plugin, ImportExportUIXamarinTexts texts, 
                                        CommentSectionPageContract pageContract, ImportExportWizardState wizardState) 
            : base(plugin, texts, pageContract, wizardState)
        {
        }

        public string ShortComment
        {
            get => shortComment;
            set
            {
                if (SetProperty(ref shortComment, value))
                {
                    // Requires WizardState.RecordingSummary to be set before the comment is
                    // edited.
                    WizardState.RecordingSummary.DeviceSummary.ShortComment = value;
                }
            }
        }

        public string LongComment
        {
            get => longComment;
            set
            {
                if (SetProperty(ref longComment, value))
                {
                    WizardState.RecordingSummary.DeviceSummary.LongComment = value;
                }
            }
        }


        public override Task ViewAppearing()
        {
            // Reloads on every appearance so that values put into the state elsewhere show here.
            // The setters write them back only when they differ from the cached field.
            ShortComment = WizardState.RecordingSummary.DeviceSummary.ShortComment;
            LongComment = WizardState.RecordingSummary.DeviceSummary.LongComment;
            // Comments can be edited only when exporting. An import shows them read-only.
            IsReadOnly = WizardState.ActionType == ActionType.Import;

            return base.ViewAppearing();
        }

        public override Task ViewDisappearing()
        {
            return base.ViewDisappearing();
        }
    }
}

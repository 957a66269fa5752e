/*
 * A wizard page that shows and edits the short and long comments of the recording file held in the
 * shared wizard state. When the page appears, it copies both comments from the state and becomes
 * read-only for imports. When it disappears, it writes them back only if the page is editable and
 * a file is present, which is where the export comment provider reads them.
 */
using BasicWizardService.Contract.ServiceModel;
using HMI.Controls.Mobile.Navigation;
using HMI.Core;
using HMI.Core.Utils;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Mobile.Internationalization;
using System.Threading.Tasks;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class CommentSectionViewModel : WizardPageViewModel<CommentSectionPageContract>
    {
        private string shortComment;
        private string longComment;

        public CommentSectionViewModel(MobilePlugin plugin, ImportExportUIMobileTexts texts, CommentSectionPageContract pageContract, ImportExportWizardState wizardState)
            : base(plugin, texts, pageContract, wizardState)
        {
        }

        public string ShortComment { get => shortComment; set => SetProperty(ref shortComment, value); }

        public string LongComment { get => longComment; set => SetProperty(ref longComment, value); }

        public override Task ViewAppearing()
        {
            this.ShortComment = this.WizardState.SummarizedRecordingFile.FileSummary.ShortComment;
            this.LongComment = this.WizardState.SummarizedRecordingFile.FileSummary.LongComment;
            // Import shows the comments stored in the file, so editing is turned off. Any other
            // action, including None, leaves the fields editable.
            this.IsReadOnly = this.WizardState.ActionType == ActionType.Import;
            return base.ViewAppearing();
        }

        public override Task ViewDisappearing()
        {
            // The null check keeps the write-back from failing when no recording file has been
            // set, for example after a wizard reset.
            if (!this.IsReadOnly && this.WizardState.SummarizedRecordingFile != null)
            {
                this.WizardState.SummarizedRecordingFile.FileSummary.ShortComment = this.ShortComment;
                this.WizardState.SummarizedRecordingFile.FileSummary.LongComment = this.LongComment;
            }

            return base.ViewDisappearing();
        }
    }
}

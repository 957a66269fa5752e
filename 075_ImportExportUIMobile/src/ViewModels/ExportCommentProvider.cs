/*
 * Gives the service the current recording file's comments, read from the shared wizard state on
 * every access. It yields null when there is no file or no file summary.
 */
using ImportExport.Service.API;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class ExportCommentProvider : IExportCommentProvider
    {
        private readonly ImportExportWizardState wizardState;

        public ExportCommentProvider(ImportExportWizardState wizardState)
        {
            this.wizardState = wizardState;
        }

        public string ShortComment => wizardState.SummarizedRecordingFile?.FileSummary?.ShortComment;

        public string LongComment => wizardState.SummarizedRecordingFile?.FileSummary?.LongComment;
    }
}

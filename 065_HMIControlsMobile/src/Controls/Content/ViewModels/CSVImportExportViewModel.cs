/*
 * Backs an options popup for CSV import and export whose result is an ImportExportAction. The
 * captions and dialog title are read from text resources at construction. Both separator lists
 * start empty with nothing selected. The view fills the two lists, binds the selections and reads
 * IsValid, which is re-announced whenever either selection is set.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using System.Collections.Generic;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels
{
    public class CSVImportExportViewModel : CustomResultPopupViewModel<CSVImportExportViewModel.ImportExportAction>
    {
        private string csvSeparatorText;
        private string decimalSeparatorText;
        private string importText;
        private string exportText;
        /// <summary>
        /// Starts false until a caller sets it.
        /// </summary>
        private bool isExportAvailable;
        private IEnumerable<SelectionItem> columnSeparators;
        private SelectionItem selectedColumnSeparator;
        private IEnumerable<SelectionItem> decimalSeparators;
        private SelectionItem selectedDecimalSeparator;

        public CSVImportExportViewModel(HMIControlsTextResources textResources)
        {
            csvSeparatorText = textResources.Texts.CSVSeparator.Value;
            decimalSeparatorText = textResources.Texts.DecimalSeparator.Value;
            importText = textResources.Texts.Import.Value;
            exportText = textResources.Texts.Export.Value;
            DialogTitle = textResources.Texts.Options.Value;

            // Empty lists rather than null give bindings something to enumerate before the caller
            // supplies the real choices.
            columnSeparators = [];
            decimalSeparators = [];
            selectedColumnSeparator = null;
            selectedDecimalSeparator = null;

            // The result is None until something sets it to Import or Export.
            Result = ImportExportAction.None;
        }

        public string CSVSeparatorText
        {
            get => csvSeparatorText;
            set => SetProperty(ref csvSeparatorText, value);
        }

        public string DecimalSeparatorText
        {
            get => decimalSeparatorText;
            set => SetProperty(ref decimalSeparatorText, value);
        }

        public string ImportText
        {
            get => importText;
            set => SetProperty(ref importText, value);
        }

        public string ExportText
        {
            get => exportText;
            set => SetProperty(ref exportText, value);
        }

        public bool IsExportAvailable
        {
            get => isExportAvailable;
            set => SetProperty(ref isExportAvailable, value);
        }

        /// <summary>
        /// True only when both separators are chosen and their Text differs. For example, ';' with
        /// ',' is valid, while ',' with ',' is not, since one character cannot both split columns
        /// and mark decimals.
        /// </summary>
        public bool IsValid => selectedColumnSeparator is not null && selectedDecimalSeparator is not null && selectedColumnSeparator.Text != selectedDecimalSeparator.Text;

        public IEnumerable<SelectionItem> ColumnSeparators
        {
            get => columnSeparators;
            set => SetProperty(ref columnSeparators, value);
        }

        public SelectionItem SelectedColumnSeparator
        {
            get => selectedColumnSeparator;
            set
            {
                SetProperty(ref selectedColumnSeparator, value);
                // Raised on every set, even when SetProperty finds no change, because IsValid is
                // computed from both selections and has no setter of its own.
                RaisePropertyChanged(nameof(IsValid));
            }
        }

        public IEnumerable<SelectionItem> DecimalSeparators
        {
            get => decimalSeparators;
            set => SetProperty(ref decimalSeparators, value);
        }

        public SelectionItem SelectedDecimalSeparator
        {
            get => selectedDecimalSeparator;
            set
            {
                SetProperty(ref selectedDecimalSeparator, value);
                // As with the column separator, a change here can flip IsValid.
                RaisePropertyChanged(nameof(IsValid));
            }
        }

        /// <summary>
        /// None is the value set at construction; Import and Export name the chosen action.
        /// </summary>
        public enum ImportExportAction
        {
            None,
            Import,
            Export
        }
    }
}

/*
 * Shared mutable state that MainViewModel creates once and hands to every page view model. It
 * holds the chosen action, the current importer or exporter, the recording summary and the
 * imported data blocks. Its event lets pages ask the main view model to re-check navigation.
 */
using System;
using System.Collections.Generic;

using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;

using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;

namespace ImportExport.UI.Xamarin.ViewModels
{
    internal class ImportExportWizardState
    {
        public event Action? NavigationChanged;

        private IImporter? importer;
        private IExporter? exporter;

        public ActionType ActionType { get; set; }

        public IImporter? Importer
        {
            get => importer;
            set
            {
                // Setting either one clears the other, so at most one of importer and exporter is
                // non-null.
                exporter = null;
                importer = value;
            }
        }

        public IExporter? Exporter
        {
            get => exporter;
            set
            {
                importer = null;
                exporter = value;
            }
        }

        public RecordingSummary? RecordingSummary { get; set; }

        public IList<SummarizedDataBlock>? ImportDataBlocks { get; set; }

        /// <summary>
        /// Pages call this after changing the state so that MainViewModel re-evaluates which
        /// commands can run.
        /// </summary>
        public void RaiseNavigationChanged()
        {
            NavigationChanged?.Invoke();
        }
    }
}

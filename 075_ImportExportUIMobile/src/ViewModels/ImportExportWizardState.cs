/*
 * Holds the state shared by all wizard pages: the chosen action, the active importer or exporter,
 * the recording file, the identification summary and the import data blocks. It also carries a
 * NavigationChanged event that pages raise so the main view model can recheck its commands.
 */
using HMI.Core;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using System;
using System.Collections.Generic;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class ImportExportWizardState
    {
		private IImporter importer;
        private IExporter exporter;

        public event Action NavigationChanged;

        public ActionType ActionType { get; set; }

        public IImporter Importer
        {
            get => importer;

            set
            {
                // Setting one side clears the other, so at most one of importer and exporter is
                // non-null.
                exporter = null;
                importer = value;
            }
        }

        public IExporter Exporter
        {
            get => exporter;

            set
            {
                importer = null;
                exporter = value;
            }
        }

        public SummarizedRecordingFile SummarizedRecordingFile { get; set; }

        public IdentificationSummary IdentificationSummary { get; set; }

        public IList<SummarizedDataBlock> ImportDataBlocks { get; set; }

        public void RaiseNavigationChanged()
        {
            this.NavigationChanged?.Invoke();
        }

        /// <summary>
        /// Clears everything except ActionType, which keeps its last value until a page sets it
        /// again.
        /// </summary>
        public void Reset()
        {
            this.Importer = null;
            this.Exporter = null;
            this.SummarizedRecordingFile = null;
            this.IdentificationSummary = null;
            this.ImportDataBlocks = null;
        }
    }
}

/*
 * Picks one concrete importer for a single file. The serialization mode decides which importers
 * are built, and the file's extension then selects the first of them that claims it. Extension
 * queries are answered from all built importers, while summaries and the actual import are
 * forwarded to the selected one. Both choices are made once in the constructor and kept in
 * read-only fields.
 */
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using System.Collections.Generic;
using HMI.Core.Utils;
using System.Threading.Tasks;

using System.IO;
using System.Linq;


namespace ImportExport.Service.Importers
{
    internal class MultiFormatImporter : ImportExportServiceBase, IExtensionImporter, IImporter
    {
        private readonly IList<IExtensionImporter> _dataBlockImporters;
        private readonly IExtensionImporter _dataBlockImporter;

        public MultiFormatImporter(SerializationMode serializationMode, string fileName, IEnumerable<BlockType> topLevelBlocks, ImportExportContext importExportContext)
             : base(fileName, topLevelBlocks, importExportContext)
        {
            this._dataBlockImporters  = this.BuildCoreImporters(serializationMode);
            // Must run after the list above is assigned, because BuildExtendedImporter searches
            // that list.
            this._dataBlockImporter = this.BuildExtendedImporter(fileName); 
        }

        /// <summary>
        /// Concatenates the extensions of every built importer in list order; an extension claimed
        /// by two importers appears twice.
        /// </summary>
        public IList<string> GetSupportedFileExtensions()
        {
            var fileExtensions = new List<string>();

            foreach(var importer in this._dataBlockImporters)
            {
                fileExtensions.AddRange(importer.GetSupportedFileExtensions());
            }

            return fileExtensions;
        }

        public Task<OperationResult<SummarizedRecordingFile>> RetrieveRecordingFileSummary()
        {
            if(this._dataBlockImporter == null)
            {
                // A null task, not a task holding null, is returned when no importer claimed the
                // file's extension.
                return null; 
            }

            return this._dataBlockImporter.RetrieveRecordingFileSummary();
        }

        public Task<IdentificationSummary> RetrieveIdentificationSummary()
        {

            if (this._dataBlockImporter == null)
            {
                return null;
            }

            return this._dataBlockImporter.RetrieveIdentificationSummary();
        }

        public Task<OperationResult> Import(IEnumerable<SummarizedDataBlock> dataBlocks)
        {
            return this._dataBlockImporter.Import(dataBlocks);
        }

        // Utility methods 

        private IList<IExtensionImporter> BuildCoreImporters(SerializationMode serializationMode)
        {
            var importers = new List<IExtensionImporter>();

            // A mode not listed here leaves the list empty, so no importer is later selected for
            // any file.
            switch(serializationMode)
            {
                case SerializationMode.Legacy:
                    {
                        importers.Add(new DataFileImporter(this.baseName, this.blockTypeList, this.Context));
                        break;
                    }
                case SerializationMode.Enhanced:
                    {
                        importers.Add(new RecordingFileImporter(this.baseName, this.blockTypeList, this.Context));
                        break;
                    }
                case SerializationMode.LegacyAndEnhanced:
                    {
                        importers.Add(new DataFileImporter(this.baseName, this.blockTypeList, this.Context));
                        importers.Add(new RecordingFileImporter(this.baseName, this.blockTypeList, this.Context));
                        break;
                    }
            }

            return importers;
        }

        private IExtensionImporter BuildExtendedImporter(string fileName)
        {
            // Path.GetExtension keeps the leading dot, e.g. "log.dat" gives ".dat", and Contains
            // compares strings exactly, so a match needs an entry with the same dot and letter
            // case.
            var extension = Path.GetExtension(fileName);

            foreach (var importer in this._dataBlockImporters)
            {
                // The first match wins: with LegacyAndEnhanced, DataFileImporter is asked before
                // RecordingFileImporter.
                if (importer.GetSupportedFileExtensions().Contains(extension) == true)
                {
                    return importer;
                }
            }

            return null;
        }
    }
}

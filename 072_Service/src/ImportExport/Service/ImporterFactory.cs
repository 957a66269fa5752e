/*
 * Creates importers for a fixed serialization mode and reports which file extensions that mode
 * accepts. It also holds two block type sets that an importer requests. The optional types come
 * from the caller, and Identification and Configuration are always mandatory. CreateImporter
 * passes the union of both sets to a MultiFormatImporter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.API;
using ImportExport.Service.Importers;
using ImportExport.Service.Exporters;

namespace ImportExport.Service
{
    class ImporterFactory : IImporterFactory
    {
        public ImporterFactory(SerializationMode serializationMode, IEnumerable<BlockType> optionalBlockTypes, ImportExportContext context)
        {
            _serializationMode = serializationMode;
            _optionalBlockTypes = optionalBlockTypes;
            _context = context;
        }

        public IEnumerable<string> GetSupportedFileExtensions()
        {
            var result = new List<string>();

            // LegacyAndEnhanced accepts both importers' extensions; a mode outside these three cases
            // yields an empty list.
            switch (_serializationMode)
            {
                case SerializationMode.Legacy:
                    result.AddRange(DataFileImporter.SupportedExtensions);
                    break;
                case SerializationMode.Enhanced:
                    result.AddRange(RecordingFileImporter.SupportedExtensions);
                    break;
                case SerializationMode.LegacyAndEnhanced:
                    result.AddRange(DataFileImporter.SupportedExtensions);
                    result.AddRange(RecordingFileImporter.SupportedExtensions);
                    break;
            }

            return result;
        }

        public IImporter CreateImporter(string filePath)
        {
            // Union drops duplicates, so an optional list that already names Identification still
            // yields that type once. Union is also evaluated lazily, so the optional sequence is
            // only read when the importer enumerates it.
            return new MultiFormatImporter(_serializationMode, filePath, _optionalBlockTypes.Union(MandatoryToImportBlocks), _context);
        }

        /// <summary>
        /// Checks only the caller's optional list. A mandatory type returns false here unless the
        /// caller also listed it as optional.
        /// </summary>
        public bool IsOptionalBlock(BlockType blockType)
        {
            return _optionalBlockTypes.Contains(blockType);
        }

        public bool IsMandatoryBlock(BlockType blockType)
        {
            return MandatoryToImportBlocks.Contains(blockType);
        }

        private readonly ImportExportContext _context;
        private readonly SerializationMode _serializationMode;
        private readonly IEnumerable<BlockType> _optionalBlockTypes;
        /// <summary>
        /// These two types are always added to the importer's block list, whatever optional types
        /// were given.
        /// </summary>
        private readonly IList<BlockType> MandatoryToImportBlocks = new List<BlockType>()
        {
            BlockType.Identification,
            BlockType.Configuration
        };
    }
}

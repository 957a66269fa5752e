/*
 * Reads a recording file, lists the data blocks whose converted type this importer supports, and
 * later passes chosen blocks to the service registered for their type.
 * RetrieveRecordingFileSummary reads the file named by baseName and keeps the result in dataFile.
 * RetrieveIdentificationSummary and ImportBlock both use that stored file, so a summary must be
 * read first. Block types from the file library are mapped onto the contract's BlockType, so
 * support checks, service lookup and block matching all use one enumeration. A block is identified
 * by its converted type together with its index.
 */
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.Utils;
using Level.ImportExport;
using BlockType = ImportExport.Service.Contract.Common.BlockType;
namespace ImportExport.Service.Importers
{
    internal class DataFileImporter : BlockImporterBase, IExtensionImporter, IImporter
    {
        /// <summary>
        /// Assigned only by RetrieveRecordingFileSummary once a read completes, and shared by the
        /// later header and block lookups.
        /// </summary>
        private IDataFile dataFile;

        /// <summary>
        /// Returns the shared static list itself, not a copy.
        /// </summary>
        public IList<string> GetSupportedFileExtensions()
        {
            return SupportedExtensions;
        }

        public DataFileImporter(string fileName, IEnumerable<BlockType> supportedBlockTypes, ImportExportContext context) : base(fileName, supportedBlockTypes, context)
        {
        }

        public async Task<OperationResult<SummarizedRecordingFile>> RetrieveRecordingFileSummary()
        {
            var summary = new FileSummary();
            var blocks = new List<SummarizedDataBlock>();

            try
            {
                // The whole file is read once here, and the filtering below works on the in-memory
                // result.
                var blockProvider = LevelImportExport.API.Generic.RecordingFileFactory.CreateReader(baseName);
                dataFile = await blockProvider.Read();

                foreach (var block in dataFile.Blocks)
                {
                    var type = ConvertBlockType(block.Type);

                    // Blocks of unsupported type, including any that convert to the default value,
                    // are left out of the summary list but remain in dataFile.
                    if (SupportsBlockType(type))
                    {
                        var info = block.GetInfo();
                        blocks.Add(new SummarizedDataBlock(info.Index, type, info.TimeStamp));
                    }
                }

                // The mapper replaces the empty summary created above, so FileName must be set
                // after this call. For example, a baseName of folder/run1 yields run1.
                summary = FileSummaryMapper.FromCommentBlocks(dataFile.GetBlock<IHeaderBlock>(), dataFile.GetBlock<ICommentBlock>());

                summary.FileName = Path.GetFileName(baseName);

                return OperationResult.Success(new SummarizedRecordingFile(summary, blocks));
            }
            catch (Exception exception)
            {
                // Any failure while reading or mapping is logged here instead of rethrown, and
                // control falls through to the failure result below.
                Logger.Error("[ImportService] An unexpected exception occured while creating the recording file summary.", exception, "95df7ed2-9c1e-45f2-b571-95cafbbc0550", 59);
            }

            // The failure result carries an empty summary and an empty block list.
            return OperationResult.Failure(new SummarizedRecordingFile(new FileSummary(), new List<SummarizedDataBlock>()));
        }

        protected override async Task<OperationResult> ImportBlock(SummarizedDataBlock summarizedBlock)
        {
            // The service reference is disposed only after the awaited import finishes, because
            // the await sits inside the using block.
            using (var serviceReference = ResolveBlockService(summarizedBlock.BlockType))
            {
                // The resolved service must be a legacy block provider; otherwise the cast throws
                // InvalidCastException.
                var provider = (ILegacyDataBlockProvider)serviceReference.Service;
                var block = FindBlock(summarizedBlock);
                var result = await provider.SetInstanceDataFromDataBlock(block);
                return result;
            }
        }

        private INonHeaderBlock FindBlock(SummarizedDataBlock summarizedBlock)
        {
            // Returns null when no block matches. The index is needed to tell apart blocks that
            // share a converted type.
            return dataFile.Blocks.OfType<INonHeaderBlock>().FirstOrDefault(block => ConvertBlockType(block.Type) == summarizedBlock.BlockType && block.Index == summarizedBlock.Index);
        }

        /// <summary>
        /// Maps each named library block type to the contract type of the same name. Any other
        /// value yields default(BlockType).
        /// </summary>
        private BlockType ConvertBlockType(LevelImportExport.API.Generic.BlockType blockType)
        {
            switch (blockType)
            {
                case LevelImportExport.API.Generic.BlockType.Configuration:
                    return BlockType.Configuration;
                case LevelImportExport.API.Generic.BlockType.ConversionTable:
                    return BlockType.ConversionTable;
                case LevelImportExport.API.Generic.BlockType.EmptySpectrum:
                    return BlockType.EmptySpectrum;
                case LevelImportExport.API.Generic.BlockType.Analysis:
                    return BlockType.Analysis;
                case LevelImportExport.API.Generic.BlockType.FFExtended:
                    return BlockType.FFExtended;
                case LevelImportExport.API.Generic.BlockType.ProfibusExtended:
                    return BlockType.ProfibusExtended;
                case LevelImportExport.API.Generic.BlockType.HARTExtended:
                    return BlockType.HARTExtended;
                case LevelImportExport.API.Generic.BlockType.Comment:
                    return BlockType.Comment;
                case LevelImportExport.API.Generic.BlockType.ProtocolExtended:
                    return BlockType.ProtocolExtended;
                case LevelImportExport.API.Generic.BlockType.Extended:
                    return BlockType.Extended;
                case LevelImportExport.API.Generic.BlockType.Spectrum:
                    return BlockType.Spectrum;
                default:
                    return default(BlockType);
            }
        }

        public async Task<IdentificationSummary> RetrieveIdentificationSummary()
        {
            // The await only satisfies the async signature; the method runs synchronously.
            await Task.CompletedTask;

            // Reads the header from dataFile, which an earlier RetrieveRecordingFileSummary call
            // must have loaded.
            var headerBlock = dataFile.GetBlock<IHeaderBlock>();

            return IdentificationMapper.HeaderToIdentificationSummary(headerBlock);
        }

        /// <summary>
        /// The extensions carry their leading dot. The list is public, static and mutable,
        /// so a change to it affects every instance.
        /// </summary>
        public static IList<string> SupportedExtensions = new List<string>
        {
            FileExtensions.ConfigExtension,
            FileExtensions.DataExtension
        };
    }
}

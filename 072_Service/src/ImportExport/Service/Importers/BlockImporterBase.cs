/*
 * Imports a sequence of data blocks one at a time, skipping any whose type the importer was not
 * configured for and handing the rest to the subclass's ImportBlock. While looping, it records in
 * an ImportStatus whether a configuration or conversion-table block was reached. That status is
 * published through the event aggregator only after every block succeeds. Any failure, including a
 * block result that is not a success, ends the loop, is logged and becomes a failure result
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using HMI.Core.Services.Events.ImportExport;
using HMI.Core.Utils;

using TextResources.ResourceManager;
using ImportExport.Service.UI.Dialogs.Internationalization;

namespace ImportExport.Service.Importers
{
    internal abstract class BlockImporterBase : ImportExportServiceBase
	{
        public BlockImporterBase(string name, IEnumerable<BlockType> topLevelBlocks, ImportExportContext importExportContext)
		    : base(name, topLevelBlocks, importExportContext)
		{
		}

		/// Performs the importing of a collection of data blocks.
		/// Returns the result of the whole operation.
        public async Task<OperationResult> Import(IEnumerable<SummarizedDataBlock> dataBlocks)
		{
            OperationResult result;

            try
            {
                // Build up information about which block types are imported
                ImportStatus importStatus = new ImportStatus();

                foreach (SummarizedDataBlock dataBlock in dataBlocks)
                {

                    BlockType blockType = dataBlock.BlockType;
                    this.Logger.Info(string.Format(ImportExportServiceTexts.SeriailzierImporter, LibConfigurationServiceTexts.ImportSubject, ImportExportServiceTexts.Processing,blockType));

                    if (this.SupportsBlockType(blockType))
                    {
                        // The flag is set before ImportBlock runs, but the status only leaves this
                        // method through the publish after the loop, so a later failure discards
                        // it.
                        this.SetDestinationWhenImportReady(blockType, importStatus);
                    }
                    else
                    {
                        this.Logger.Info(string.Format(ImportExportServiceTexts.CancelledImport, LibConfigurationServiceTexts.ImportSubject, ImportExportServiceTexts.Processing,blockType));
                        continue;
                    }

                    var importBlockResult = await this.ImportBlock(dataBlock);
                    if (!importBlockResult.IsSuccess)
                    {
                        // Thrown so that the catch below handles it like any other error; blocks
                        // imported before this one are not undone here.
                        throw new Exception(string.Format(ImportExportServiceTexts.ImportFailureMessage, blockType)); 
                    }
                }

                // Notify interested parties that one or more block types have just been imported
                this.Context.EventAggregator.GetEvent<ImportStatusEvent>().Publish(importStatus);
                
                result = OperationResult.Success();

                return result;
            }
			catch(Exception exception)
			{
                this.Logger.Error(ImportExportServiceTexts.CancelledImportException, exception); 
			}

            // Final safety cover
            result = await Task.FromResult(OperationResult.Failure());

            return result;
		}

        // Utility methods     

        private void SetDestinationWhenImportReady(BlockType blockType, ImportStatus importStatus)
        {
            // Only these two block types map to a flag; any other supported type is imported
            // without changing the status.
            switch (blockType)
            {
                case (BlockType.Configuration):
                    importStatus.ConfigurationBlockImported = true;
                    break;

                case (BlockType.ConversionTable):
                    importStatus.ConversionBlockImported = true;
                    break;
            }
        }

        protected bool SupportsBlockType(BlockType blockType)
        {
            // blockTypeList comes from the base class; a type absent from it is skipped by Import
            // with a log entry.
            return this.blockTypeList.Contains(blockType);
        }

        protected abstract Task<OperationResult> ImportBlock(SummarizedDataBlock dataBlock);
    }
}

/*
 * Describes an import/export wizard contract. The context constructor starts at argument offset 0
 * and fills Pages with four page contracts in a fixed order: action selection, path selection,
 * comment section, summary. The contract claims no slots of the shared argument array, so
 * StructureLength is 0 and both ClassArguments and TextResources yield nothing. The import
 * serialization mode is a constant that does not depend on the arguments or the environment.
 */
using System;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.ContractGeneration;
using global::TextResources;

namespace GALRADEX.ER1_0_0
{
    public class ImportExportService: ContractBase, 
    ImportExport.Service.Contract.Common.IImportExportServiceContract
    {
        public int Offset { get; }
        /// <summary>
        /// Stores the starting index into the shared argument array, even though this contract
        /// reads no argument itself.
        /// </summary>
        public ImportExportService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) :
            base(arguments, environment, textResourceManager) => this.Offset = offset;
        public int StructureLength => 0;
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }
        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        public static string ContractId = "ImportExport.Service.EntryPoint";

        /// <summary>
        /// Pages is assigned only in this constructor, and the list keeps the order written below.
        /// </summary>
        public ImportExportService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            this.Pages = new System.Collections.Generic.List<BasicWizardService.Contract.Hmi.PageContract>()
            {
                new ImportExport.Service.Contract.PageContracts.ActionSelectionPageContract(),
                new ImportExport.Service.Contract.PageContracts.PathSelectionPageContract(),
                new ImportExport.Service.Contract.PageContracts.CommentSectionPageContract(),
                new ImportExport.Service.Contract.PageContracts.SummaryPageContract(),
            };
        }

        public System.Collections.Generic.IList<ImportExport.Service.Contract.Common.BlockType> ImportableBlocks { get; }
        public System.Collections.Generic.IList<ImportExport.Service.Contract.Common.BlockType> ExportableBlocks { get; }
        /// <summary>
        /// Fixed result: imports accept LegacyAndEnhanced serialization whatever the arguments or
        /// environment hold.
        /// </summary>
        public ImportExport.Service.Contract.Common.SerializationMode ImportSerializationMode => ImportExport.Service.Contract.Common.SerializationMode.LegacyAndEnhanced;
        public System.Collections.Generic.IEnumerable<BasicWizardService.Contract.Hmi.PageContract> Pages { get; }
        public CriticalArguments CriticalArguments { get; }
    }

}

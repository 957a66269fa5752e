using System.Collections.Generic;
using BasicWizardService.Contract.Hmi;

namespace ImportExport.Service.Contract.Common
{
    /// <summary>
    /// ImportExport Service provides API for importing and exporting HMI blocks
    /// </summary>
    public interface IImportExportServiceContract : IBasicWizardServiceContract
    {
        /// <summary>
        /// List of blocks which can be imported by the plugin
        /// </summary>
        IList<BlockType> ImportableBlocks { get; }
        /// <summary>
        /// List of block which can be exported by the plugin
        /// </summary>
        IList<BlockType> ExportableBlocks { get; }
        /// <summary>
        /// Informs whether the plugin supports just legacy import/export or if the plugin
        /// supports also the enhanced import/export of HMI binary file
        /// </summary>
        SerializationMode ImportSerializationMode { get; }
    }
}

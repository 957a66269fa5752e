using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Utils;

namespace ImportExport.Service.API
{
  /// <summary>
  /// Provides operations to import from the available file import target facilities of Catman and Catmaster.
  /// </summary>
  /// <remarks>Derives from <see cref="ImportExport.Base.Importer"/>.</remarks>
  public interface IImporter
  {
    /// <summary>
    /// Returns an instance of class SummarizedRecordingFile representing a summary of measurement data to import.
    /// </summary>
    Task<OperationResult<SummarizedRecordingFile>> RetrieveRecordingFileSummary();

    /// <summary>
    /// Returns an instance of class IdentificationSummary representing a summary of identification data to import.
    /// </summary>
    Task<IdentificationSummary> RetrieveIdentificationSummary();

    /// <summary>
    /// Takes the formerly selected blocks and dependably prepares identification and measurement data to import and executes the actual importing.
    /// </summary>
    Task<OperationResult> Import(IEnumerable<SummarizedDataBlock> summarizedDataBlocks);
  }
}

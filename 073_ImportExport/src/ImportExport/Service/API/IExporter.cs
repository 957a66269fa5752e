using HMI.Core.Utils;
using System.Threading.Tasks;

namespace ImportExport.Service.API
{
  /// <summary>
  /// Provides operations to export from the available facilities of Catman and Catmaster. 
  /// </summary>
  /// <remarks>Derives from <see cref="ImportExport.Base.Exporter"/>.</remarks>
  public interface IExporter
  {
    /// <summary>
    /// Returns an instance of class <see cref="IdentificationSummary"/> representing a summary of identification date to export.
    /// </summary>
    Task<IdentificationSummary> RetrieveIdentificationSummary();

    /// <summary>
    /// Takes the former set selections and dependably prepares identification and measurement data to export and starts exporting it.
    /// </summary>
    /// <remarks>By default, copies the DAP file provided by the input parameters to the provided export target in a secured and encrypted way. The import/export features also allow for additional custom implementation.</remarks>
    Task<OperationResult> Export();
  }
}

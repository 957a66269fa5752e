using BasicWizardService.Contract.Hmi;
using TextResources;

namespace ImportExport.Service.Contract.PageContracts
{
  /// <summary>
  /// Base page contract for the <see cref="ImportExportUSI2WizardService"/>
  /// </summary>
  public class ImportExportBasePageContract : PageContract
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ImportExportBasePageContract"/> class.
    /// </summary>
    /// <param name="pageContractId">The page contract identifier.</param>
    public ImportExportBasePageContract(string pageContractId)
      : base(null, null, pageContractId)
    {
    }
  }
}

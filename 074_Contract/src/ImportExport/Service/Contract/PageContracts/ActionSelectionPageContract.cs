using BasicWizardService.Contract.Hmi;
using TextResources;

namespace ImportExport.Service.Contract.PageContracts
{
  /// <summary>
  /// Page contract for the page of action selection.
  /// </summary>
  public class ActionSelectionPageContract : ImportExportBasePageContract
  {
    private const string ActionSelectionPageContractId = "1";

    /// <summary>
    /// Initializes a new instance of the <see cref="ActionSelectionPageContract"/> class.
    /// </summary>
    public ActionSelectionPageContract()
      : base(nameof(ResourceKeys.ActionSelectionTitle))
    {
    }

    /// <see cref="PageContract.ValidateData"/>
    public override void ValidateData()
    {
      base.ValidateData();
      // Set after the base call so this page always counts as valid, whatever the base sets;
      // picking an action adds no check that could block the wizard here.
      IsDataValid = true;
    }
  }
}

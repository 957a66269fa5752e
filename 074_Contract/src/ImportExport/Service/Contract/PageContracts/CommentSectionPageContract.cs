using BasicWizardService.Contract.Hmi;
using TextResources;

namespace ImportExport.Service.Contract.PageContracts
{
  /// <summary>
  /// Page contract for the page of comment section.
  /// </summary>
  public class CommentSectionPageContract : ImportExportBasePageContract
  {
    private const string CommentSectionPageContractId = "3";

    /// <summary>
    /// Initializes a new instance of the <see cref="CommentSectionPageContract"/> class.
    /// </summary>
    public CommentSectionPageContract()
      : base(nameof(ResourceKeys.CommentSectionTitle))
    {
    }

    /// <see cref="PageContract.ValidateData"/>
    public override void ValidateData()
    {
      base.ValidateData();
      // Set after the base call, so the page is always valid; the comment is optional, so an empty
      // or missing comment never stops the user from moving on.
      IsDataValid = true;
    }
  }
}

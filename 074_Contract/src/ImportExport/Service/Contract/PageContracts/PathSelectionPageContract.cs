using BasicWizardService.Contract.Hmi;
using ImportExport.Service.Contract.Common;
using TextResources;

namespace ImportExport.Service.Contract.PageContracts
{
  /// <summary>
  /// Page contract for the page of path selection.
  /// </summary>
  public class PathSelectionPageContract : ImportExportBasePageContract
  {
    private const string PathSelectionPageContractId = "2";

    /// <summary>
    /// Gets or sets the action.
    /// </summary>
    /// <value>
    /// The action.
    /// </value>
    public ActionType Action { get; set; }

    /// <summary>
    /// Gets or sets the file path.
    /// </summary>
    /// <value>
    /// The file path.
    /// </value>
    public string FilePath { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets a value indicating whether this instance has blocks selected.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance has blocks selected; otherwise, <c>false</c>.
    /// </value>
    public bool HasBlocksSelected { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="PathSelectionPageContract"/> class.
    /// </summary>
    public PathSelectionPageContract()
      : base(nameof(ResourceKeys.PathSelectionTitle))
    {
      // Calling Reset here gives a new page the same starting state as a reset one: no action, no
      // blocks selected and an empty path.
      Reset();
    }

    /// <see cref="PageContract.ValidateData"/>
    public override void ValidateData()
    {
      base.ValidateData();
      // A path is always needed. Blocks are required unless the action is Export; for example,
      // Import with a path but no blocks is invalid, while Export with only a path is valid.
      IsDataValid = !string.IsNullOrEmpty(FilePath) && (HasBlocksSelected || Action == ActionType.Export);
    }

    /// <see cref="PageContract.Reset"/>
    public override void Reset()
    {
      // The base reset runs first, then this page's own fields are cleared back to the values that
      // fail validation until the user fills them in.
      base.Reset();
      Action = ActionType.None;
      HasBlocksSelected = false;
      FilePath = string.Empty;
    }
  }
}

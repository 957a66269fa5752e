namespace MFC400S.ER2_0_2
{
  using global::CurrentOutputService.Contract.GDC;
  using HMI.Core.ContractGeneration;
  using HMI.Core;

  /// <summary>
  /// Defines an argument structure. This class is extendable.
  /// </summary>
  public partial class Terminal_A_Current_Out_struct
  {
    /// <summary>
    /// Gets the concentration selector
    /// </summary>
    public IComboTypedArgument<int, IStandardComboMember<int>> ConcentrationSelector
    {
      // This structure has no concentration selector, so callers receive null.
      get { return null; }
    }


    /// <summary>
    /// Gets the status output A mode
    /// </summary>
    public IComboTypedArgument<int, IStandardComboMember<int>> StatusOutputAMode
    {
      // This structure has no status output mode, so callers receive null.
      get { return null; }
    }
  }
}

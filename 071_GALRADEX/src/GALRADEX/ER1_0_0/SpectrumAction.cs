using Spectrum.Service.API;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// An action in the spectrum connected to a wizard, extended with properties needed for inbuilt actions.
  /// </summary>
  internal class SpectrumAction : ISpectrumAction
  {
    /// <summary>
    /// Description and CheckAction start null, while the argument lists start empty rather than
    /// null.
    /// </summary>
    public SpectrumActionType ActionType { get; set; }
    public ITextResource Description { get; set; }
    public IEnumerable<IArgument> Arguments { get; set; } = Enumerable.Empty<IArgument>();
    public IEnumerable<IArgument> VisibleArguments { get; set; } = Enumerable.Empty<IArgument>();
    public CheckActionDelegate CheckAction { get; set; }

    /// <summary>
    /// Indicates if the action is currently available or not.
    /// </summary>
    public bool IsAvailable { get; set; }
  }
}

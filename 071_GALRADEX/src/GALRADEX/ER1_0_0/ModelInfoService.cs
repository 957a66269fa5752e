using System;
using System.Collections.Generic;
using LongArray = System.Int64;
using ULongArray = System.UInt64;
using LongElementValue = System.Int64;
using ULongElementValue = System.UInt64;
using LongElementValueStep = System.Int64;
using ULongElementValueStep = System.UInt64;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core.Services;
namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// The generated service contract class.
  /// </summary>
  public class ModelInfoService : ContractBase
  {
    /// <summary>
    /// The offset of this class arguments in the containing HMI contract.
    /// </summary>
    public int Offset { get; }

    /// <summary>
    /// Creates a new instance of this service contract.
    /// </summary>    
    public ModelInfoService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
      : base(arguments, environment, textResourceManager)
    {
      // Each argument index in this contract is counted from this offset.
      Offset = offset;
    }

    /// <summary>
    /// The number of data elements in one instance of this service contract.
    /// </summary>
    public int StructureLength { get { return 0; } }
    /// <summary>
    /// All arguments in this service contract class.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      // Yields nothing; this contract exposes no arguments.
      get
      {
        yield break;
      }
    }

    /// <summary>
    /// All non-empty text resources in this service contract class.
    /// </summary>    
    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        // Yields nothing; there are no text resources.
        yield break;
      }
    }

        /// <summary>
    /// The standard contract identifier, constant.
    /// </summary>
    public static string ContractId = "HMI.Runtime.DeviceModel.Services.ModelInfo.EntryPoint";
  }
}

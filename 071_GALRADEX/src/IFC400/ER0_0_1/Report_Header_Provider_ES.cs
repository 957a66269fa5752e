/*
 * Binds a single string-valued header provider id to Arguments[Offset] of the contract's argument
 * array. The property builds the TypedArgument on first read and caches it, and its setter copies
 * only the Value into that cached wrapper. StructureLength is 1, ClassArguments yields that one
 * wrapper, and TextResources yields nothing.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace IFC400.ER0_0_1
{
  /// <summary>
  /// Interface for reports header provider
  /// </summary>
  public partial class Report_Header_Provider_ES
  {
    public TypedArgument<string> _HeaderProviderId = null;
  }

  public partial class Report_Header_Provider_ES : ContractBase
  {
    public int Offset { get; }

    public Report_Header_Provider_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    TypedArgument<T> CreateHeaderProviderId<T>()
    {
      // Reads slot Offset itself with no added index, matching the StructureLength of 1.
      return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
    }
    public TypedArgument<string> HeaderProviderId
    {
      get
      {
        return _HeaderProviderId ?? (_HeaderProviderId = CreateHeaderProviderId<string>());
      }
      set
      {
        _HeaderProviderId.Value = value.Value;
      }
    }
  }

  public partial class Report_Header_Provider_ES
  {
    public int StructureLength
    {
      get
      {
        return 1;
      }
    }
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return HeaderProviderId;
      }
    }

    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        yield break;
      }
    }
  }
}

/*
 * Maps six consecutive entries of the shared argument array, starting at Offset, to typed
 * arguments for gas detection: sensitivity threshold, gas level, an NE107 category, and low, off
 * and high sensitivity levels. Each property creates its argument on first get through a private
 * factory that uses a fixed index, and the IEGDContract members forward to some of these
 * properties. The NE107 category wraps the raw integer in an item type resolved against a list of
 * enumeration entries. ClassArguments yields all six in index order, matching StructureLength.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EGDService.Contract.GDC;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.StateMachine;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class EGDService : ContractBase, IEGDContract, IArgumentGroups
  {
    public static string ContractId = "EGDService.EntryPoint";

    public ITextTable TextTable { get; private set; }

    /// <summary>
    /// Contract-facing alias; reading it creates SensitivityThreshold if it has not been built yet.
    /// </summary>
    public TypedArgument<double> DetectionSensitivity => this.SensitivityThreshold;
    public TypedArgument<int> NE107StatusCategory => this.EGM_NE107_Category;

    /// <summary>
    /// Constant returned to contract consumers, not tied to any argument.
    /// </summary>
    public int RefreshInterval => 1000;
    public TypedArgument<double> SensitivityValueOff => this.SensitivityOff;

    /// <summary>
    /// Explicit implementation, so this member is reachable only through an IEGDContract reference;
    /// it returns the base Environment.
    /// </summary>
    IEnvironment IEGDContract.Environment => this.Environment;

    /// <summary>
    /// Context entry point; indices start at 0.
    /// </summary>
    public EGDService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

    public int Offset { get; }
    public EGDService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    #region Struct properties
    public TypedArgument<double> _SensitivityThreshold;
    /// <summary>
    /// The getter creates and caches the argument once; the setter copies only Value into the
    /// cached instance rather than replacing it, so references handed out earlier see the new
    /// value.
    /// </summary>
    public TypedArgument<double> SensitivityThreshold { get => _SensitivityThreshold ?? (_SensitivityThreshold = this.CreateSensitivityThreshold<double>()); set => _SensitivityThreshold.Value = value.Value; }
    public TypedArgument<double> _GasLevel;
    public TypedArgument<double> GasLevel { get => _GasLevel ?? (_GasLevel = this.CreateGasLevel<double>()); set => _GasLevel.Value = value.Value; }
    public FmtInf_EGM_NE107_Category_ItemTypedArgument<int> _EGM_NE107_Category;
    /// <summary>
    /// Both sides are cast to TypedArgument&lt;int&gt; so the setter assigns the base Value
    /// property.
    /// </summary>
    public FmtInf_EGM_NE107_Category_ItemTypedArgument<int> EGM_NE107_Category { get => _EGM_NE107_Category ?? (_EGM_NE107_Category = this.CreateEGM_NE107_Category<int>()); set => ((TypedArgument<int>)_EGM_NE107_Category).Value = ((TypedArgument<int>)value).Value; }
    public TypedArgument<double> _SensitivityLow;
    public TypedArgument<double> SensitivityLow { get => _SensitivityLow ?? (_SensitivityLow = this.CreateSensitivityLow<double>()); set => _SensitivityLow.Value = value.Value; }
    public TypedArgument<double> _SensitivityOff;
    public TypedArgument<double> SensitivityOff { get => _SensitivityOff ?? (_SensitivityOff = this.CreateSensitivityOff<double>()); set => _SensitivityOff.Value = value.Value; }
    public TypedArgument<double> _SensitivityHigh;
    public TypedArgument<double> SensitivityHigh { get => _SensitivityHigh ?? (_SensitivityHigh = this.CreateSensitivityHigh<double>()); set => _SensitivityHigh.Value = value.Value; }
    #endregion Struct properties
    private TypedArgument<T> CreateSensitivityThreshold<T>()
    {
      // Index Offset + 0; the other factories use 1 through 5 in declaration order, so Arguments
      // must hold at least Offset + 6 entries or the indexing fails when the last property is
      // read.
      var value = new TypedArgument<T>(this.Arguments[Offset + 0], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateGasLevel<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 1], this.TextResourceManager);
      return value;
    }
    private FmtInf_EGM_NE107_Category_ItemTypedArgument<T> CreateEGM_NE107_Category<T>()
    {
      // Enumeration container named EGM_NE107_Category; its All list is both the lookup table for
      // the conversions and the final constructor argument.
      var enumContainer = new FmtInf_EGM_NE107_Category<T>("EGM_NE107_Category", this.Environment, this.TextResourceManager);
      // The first conversion turns a raw value into the first entry whose Value compares equal as
      // int, or null when none matches; the second turns an entry back into a raw T from its
      // Value. Example: raw 2 resolves to the entry whose Value is 2.
      var value = new FmtInf_EGM_NE107_Category_ItemTypedArgument<T>(this.Arguments[Offset + 2], this.TextResourceManager, new TypedArgumentConversion<T, FmtInf_EGM_NE107_Category_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<FmtInf_EGM_NE107_Category_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
      return value;
    }
    private TypedArgument<T> CreateSensitivityLow<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 3], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateSensitivityOff<T>()
    {
      var value = new TypedArgument<T>(this.Arguments[Offset + 4], this.TextResourceManager);
      return value;
    }
    private TypedArgument<T> CreateSensitivityHigh<T>()
    {
      // Last slot, Offset + 5, consistent with StructureLength 6.
      var value = new TypedArgument<T>(this.Arguments[Offset + 5], this.TextResourceManager);
      return value;
    }

    public int StructureLength => 6;
    public IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        // Yields in index order 0 to 5, creating any argument not yet built.
        yield return SensitivityThreshold; yield return GasLevel; yield return EGM_NE107_Category; yield return SensitivityLow; yield return SensitivityOff; yield return SensitivityHigh;
      }
    }
    public IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      {
        // Empty: no text resources.
        yield break;
      }
    }
  }
}

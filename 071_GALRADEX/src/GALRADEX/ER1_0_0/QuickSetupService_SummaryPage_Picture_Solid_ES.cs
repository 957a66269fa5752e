/*
 * Wraps two consecutive argument slots, from Offset, as typed views for the solid-material summary
 * picture. Offset holds a string and Offset + 1 holds a legend combo with items from
 * SummaryPage_Picture_Legend_FormatInfo. Each view is constructed on its first read and cached,
 * and ClassArguments yields both in slot order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Linq;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  public class QuickSetupService_SummaryPage_Picture_Solid_ES : ContractBase 
  {
    /// <summary>
    /// First slot used. With Offset 2, the picture is slot 2 and the legend is slot 3.
    /// </summary>
    public int Offset { get; }
    public QuickSetupService_SummaryPage_Picture_Solid_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    // This is a helper for construction of the typed arguments
    private TypedArgument<T> CreateSummaryPage_Picture_Solid<T>()
    {
      return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
    }

     public TypedArgument<string> _SummaryPage_Picture_Solid; 
    /// <summary>
    /// The setter writes into the cached argument, so this property must be read before it is
    /// assigned.
    /// </summary>
    public TypedArgument<string> SummaryPage_Picture_Solid { get { return _SummaryPage_Picture_Solid ?? (_SummaryPage_Picture_Solid = CreateSummaryPage_Picture_Solid<string>()); } set { _SummaryPage_Picture_Solid.Value = value.Value; } }
    
    // This is a helper for the construction of combos
    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
      var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
      // A value with no matching legend item gives null. Otherwise the first match by Value is
      // returned, and a chosen item converts back through its Value.
      return new SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a,e) => enumContainer.All.FirstOrDefault(v => EnumFieldConverter<T>.Equality(e, v.Value)), (a, v) => EnumFieldConverter<T>.ConvertFrom(v.Value), enumContainer.All);
    }
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend; 
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> SummaryPage_Picture_Legend { get { return _SummaryPage_Picture_Legend ?? (_SummaryPage_Picture_Legend = CreateSummaryPage_Picture_Legend<int>()); } set { _SummaryPage_Picture_Legend.Value = value.Value; } }
    

    /// <summary>
    /// Two slots: Offset and Offset + 1.
    /// </summary>
    public int StructureLength  => 2;

    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
         yield return SummaryPage_Picture_Solid;
         yield return SummaryPage_Picture_Legend;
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

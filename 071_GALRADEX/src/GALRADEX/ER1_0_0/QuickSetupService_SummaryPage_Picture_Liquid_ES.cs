/*
 * Binds two consecutive argument slots, starting at Offset, to typed views for a liquid summary
 * picture. Offset holds a string, and Offset + 1 holds a legend combo whose choices come from
 * SummaryPage_Picture_Legend_FormatInfo. Each view is built on its first read and then cached, and
 * ClassArguments returns them in slot order.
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
  public class QuickSetupService_SummaryPage_Picture_Liquid_ES : ContractBase 
  {
    /// <summary>
    /// Index of this structure's first slot. With Offset 4, the picture reads slot 4 and the legend
    /// reads slot 5.
    /// </summary>
    public int Offset { get; }
    public QuickSetupService_SummaryPage_Picture_Liquid_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    // This is a helper for construction of the typed arguments
    private TypedArgument<T> CreateSummaryPage_Picture_Liquid<T>()
    {
      return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
    }

     public TypedArgument<string> _SummaryPage_Picture_Liquid; 
    /// <summary>
    /// The setter copies only Value into the cached argument, so the getter must have run first to
    /// create it.
    /// </summary>
    public TypedArgument<string> SummaryPage_Picture_Liquid { get { return _SummaryPage_Picture_Liquid ?? (_SummaryPage_Picture_Liquid = CreateSummaryPage_Picture_Liquid<string>()); } set { _SummaryPage_Picture_Liquid.Value = value.Value; } }
    
    // This is a helper for the construction of combos
    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
      var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
      // A stored value maps to the first legend item whose Value matches, or to null when none
      // does. Choosing an item stores that item's Value converted to T.
      return new SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a,e) => enumContainer.All.FirstOrDefault(v => EnumFieldConverter<T>.Equality(e, v.Value)), (a, v) => EnumFieldConverter<T>.ConvertFrom(v.Value), enumContainer.All);
    }
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend; 
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> SummaryPage_Picture_Legend { get { return _SummaryPage_Picture_Legend ?? (_SummaryPage_Picture_Legend = CreateSummaryPage_Picture_Legend<int>()); } set { _SummaryPage_Picture_Legend.Value = value.Value; } }
    

    /// <summary>
    /// Matches the two slots read at Offset and Offset + 1.
    /// </summary>
    public int StructureLength  => 2;

    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
         yield return SummaryPage_Picture_Liquid;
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

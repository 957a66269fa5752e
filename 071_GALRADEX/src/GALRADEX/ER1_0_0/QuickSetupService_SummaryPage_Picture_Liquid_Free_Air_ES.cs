/*
 * Maps two consecutive argument slots, starting at Offset, to typed views for the free-air liquid
 * summary picture. Offset holds a string and Offset + 1 holds a legend combo backed by
 * SummaryPage_Picture_Legend_FormatInfo. Each view is created on its first read and cached in its
 * public field, and ClassArguments yields them in slot order.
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
  public class QuickSetupService_SummaryPage_Picture_Liquid_Free_Air_ES : ContractBase 
  {
    /// <summary>
    /// First slot index of this structure. For example, Offset 10 means slots 10 and 11 are used.
    /// </summary>
    public int Offset { get; }
    public QuickSetupService_SummaryPage_Picture_Liquid_Free_Air_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    // This is a helper for construction of the typed arguments
    private TypedArgument<T> CreateSummaryPage_Picture_Liquid_Free_Air<T>()
    {
      return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
    }

     public TypedArgument<string> _SummaryPage_Picture_Liquid_Free_Air; 
    /// <summary>
    /// Assigning writes Value into the existing cached argument, so read the property once before
    /// setting it.
    /// </summary>
    public TypedArgument<string> SummaryPage_Picture_Liquid_Free_Air { get { return _SummaryPage_Picture_Liquid_Free_Air ?? (_SummaryPage_Picture_Liquid_Free_Air = CreateSummaryPage_Picture_Liquid_Free_Air<string>()); } set { _SummaryPage_Picture_Liquid_Free_Air.Value = value.Value; } }
    
    // This is a helper for the construction of combos
    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
      var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
      // The lookup lambda returns the first legend item whose Value equals the stored value, or
      // null if there is none. The reverse lambda turns a chosen item's Value into T.
      return new SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a,e) => enumContainer.All.FirstOrDefault(v => EnumFieldConverter<T>.Equality(e, v.Value)), (a, v) => EnumFieldConverter<T>.ConvertFrom(v.Value), enumContainer.All);
    }
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend; 
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> SummaryPage_Picture_Legend { get { return _SummaryPage_Picture_Legend ?? (_SummaryPage_Picture_Legend = CreateSummaryPage_Picture_Legend<int>()); } set { _SummaryPage_Picture_Legend.Value = value.Value; } }
    

    /// <summary>
    /// Two, for the slots at Offset and Offset + 1.
    /// </summary>
    public int StructureLength  => 2;

    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
         // Reading a property here creates its view if it has not been built yet.
         yield return SummaryPage_Picture_Liquid_Free_Air;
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

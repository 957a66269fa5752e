/*
 * Exposes two consecutive argument slots, beginning at Offset, as typed views for the open-channel
 * liquid summary picture. Offset holds a string and Offset + 1 holds a legend combo whose item
 * list comes from SummaryPage_Picture_Legend_FormatInfo. Both views are built lazily on first read
 * and kept in their public fields. ClassArguments yields them in slot order.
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
  public class QuickSetupService_SummaryPage_Picture_Liquid_Open_Channel_ES : ContractBase 
  {
    /// <summary>
    /// Start index into the argument array. Offset 0 uses slots 0 and 1.
    /// </summary>
    public int Offset { get; }
    public QuickSetupService_SummaryPage_Picture_Liquid_Open_Channel_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base (arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    // This is a helper for construction of the typed arguments
    private TypedArgument<T> CreateSummaryPage_Picture_Liquid_Open_Channel<T>()
    {
      return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
    }

     public TypedArgument<string> _SummaryPage_Picture_Liquid_Open_Channel; 
    /// <summary>
    /// Set copies Value into the already-cached argument, so the getter has to create it first.
    /// </summary>
    public TypedArgument<string> SummaryPage_Picture_Liquid_Open_Channel { get { return _SummaryPage_Picture_Liquid_Open_Channel ?? (_SummaryPage_Picture_Liquid_Open_Channel = CreateSummaryPage_Picture_Liquid_Open_Channel<string>()); } set { _SummaryPage_Picture_Liquid_Open_Channel.Value = value.Value; } }
    
    // This is a helper for the construction of combos
    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
      var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", Environment, TextResourceManager);
      // Maps a stored value to the first legend item with a matching Value, or to null if no item
      // matches. Selecting an item writes its Value converted to T.
      return new SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a,e) => enumContainer.All.FirstOrDefault(v => EnumFieldConverter<T>.Equality(e, v.Value)), (a, v) => EnumFieldConverter<T>.ConvertFrom(v.Value), enumContainer.All);
    }
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend; 
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> SummaryPage_Picture_Legend { get { return _SummaryPage_Picture_Legend ?? (_SummaryPage_Picture_Legend = CreateSummaryPage_Picture_Legend<int>()); } set { _SummaryPage_Picture_Legend.Value = value.Value; } }
    

    /// <summary>
    /// Equals the number of slots read: Offset and Offset + 1.
    /// </summary>
    public int StructureLength  => 2;

    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
         // The order here follows the slot order.
         yield return SummaryPage_Picture_Liquid_Open_Channel;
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

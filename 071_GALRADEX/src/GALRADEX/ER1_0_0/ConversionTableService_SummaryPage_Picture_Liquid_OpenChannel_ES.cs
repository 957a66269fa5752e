/*
 * Exposes two neighbouring entries of a shared argument array as typed properties. The entry at
 * Offset is wrapped as a legend combo argument, whose raw int maps to an item of the legend
 * enumeration. The entry at Offset plus one is wrapped as a plain string argument. Each wrapper is
 * built on the first read of its property and cached in a public field. ClassArguments reads both
 * properties, so enumerating it creates both wrappers in slot order. The setters copy a value into
 * the cached wrapper, so a property must be read once before it is assigned.
 */
namespace GALRADEX.ER1_0_0
{
using System;
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System.Linq;
using TextResources;
using Microsoft.Maui.Controls;
using HMI.Runtime.Mobile;

    /// <summary>
    /// Contract class to the underlying structure ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES
    /// </summary>
public class ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES : ContractBase
{
    /// <summary>
    /// Stays null until the SummaryPage_Picture_Legend getter first runs; after that, the getter
    /// returns this same instance.
    /// </summary>
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend;
    /// <summary>
    /// Index of this structure's first entry in Arguments. With Offset 4, the legend wraps
    /// Arguments[4] and the string wraps Arguments[5], matching StructureLength 2.
    /// </summary>
    public int Offset { get; }
    /// <summary>
    /// Public constructor to retrieve class members from the stream
    /// generates a class with content _SummaryPage_Picture_Legend, _Conversion_SummaryPage_Picture_Liquid_Open_Channel
    /// </summary>
    public ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
        Offset = offset;
    }

    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
		// A fresh enumeration container is built on each call, but the getter calls this only
		// while the field is null.
		var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", this.Environment, TextResourceManager);
        // The forward conversion returns the first item in All whose Value equals the raw value,
        // or null when none matches. The reverse conversion turns an item's int Value back into T.
        // All is also passed as the list of choices.
        return new SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0] , TextResourceManager, new TypedArgumentConversion<T, SummaryPage_Picture_Legend_FormatInfo_Item<T>>((a,v)=> {return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));}), new TypedArgumentConversion<SummaryPage_Picture_Legend_FormatInfo_Item<T>, T>((a,e)=> {return EnumFieldConverter<T>.ConvertFrom(e.Value);}), enumContainer.All);
        
    }
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> SummaryPage_Picture_Legend 
    { 
        get
        {
            if(_SummaryPage_Picture_Legend == null)
                _SummaryPage_Picture_Legend = CreateSummaryPage_Picture_Legend<int>();
            return _SummaryPage_Picture_Legend; 
        }
        set
        {
            // Copies only the value into the cached wrapper, so the wrapper bound to the argument
            // slot stays the same object. This relies on the getter having created that wrapper
            // already.
            _SummaryPage_Picture_Legend.Value = value.Value;
        }
    }
    
    public HMI.Core.TypedArgument<string> _Conversion_SummaryPage_Picture_Liquid_Open_Channel;
    private HMI.Core.TypedArgument<T> CreateConversion_SummaryPage_Picture_Liquid_Open_Channel<T>()
    {
        // Offset + 1 is the second slot of this structure; the string argument is wrapped without
        // any combo conversion.
        return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1] , TextResourceManager);
    }
    public HMI.Core.TypedArgument<string> Conversion_SummaryPage_Picture_Liquid_Open_Channel 
    { 
        get
        {
            if(_Conversion_SummaryPage_Picture_Liquid_Open_Channel == null)
                _Conversion_SummaryPage_Picture_Liquid_Open_Channel = CreateConversion_SummaryPage_Picture_Liquid_Open_Channel<string>();
            return _Conversion_SummaryPage_Picture_Liquid_Open_Channel; 
        }
        set
        {
            // Like the legend setter, this writes through the existing wrapper and needs a prior
            // read of the property.
            _Conversion_SummaryPage_Picture_Liquid_Open_Channel.Value = value.Value;
        }
    }
    
    /// <summary>
    /// Total number of arguments required to compile this structure.
    /// </summary>
    public int StructureLength { get {return 2;} }
    /// <summary>
    /// Gets an enumerator of strong signals, usable for automatic connections.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
        get
        {
            // Yielding through the properties rather than the fields makes sure each wrapper
            // exists before it is handed out.
            yield return SummaryPage_Picture_Legend;
            yield return Conversion_SummaryPage_Picture_Liquid_Open_Channel;
        }
    }
    public IEnumerable<TextResources.ITextResource> TextResources
    {
        get
        {
            yield break;
        }
    }
}
}

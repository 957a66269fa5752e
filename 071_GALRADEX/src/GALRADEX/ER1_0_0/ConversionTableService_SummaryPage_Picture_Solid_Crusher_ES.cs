/*
 * Presents slots Offset and Offset plus one of a shared argument array as two typed properties.
 * The first is a legend combo argument whose raw int is matched to a legend enumeration item, and
 * whose item is turned back into the raw value. The second is a plain string argument. Each
 * wrapper is made on the first get and kept in a public field for reuse. Setters push a new value
 * into the kept wrapper, so reading a property once must precede setting it. ClassArguments hands
 * out both wrappers in slot order.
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
    /// Contract class to the underlying structure ConversionTableService_SummaryPage_Picture_Solid_Crusher_ES
    /// </summary>
public class ConversionTableService_SummaryPage_Picture_Solid_Crusher_ES : ContractBase
{
    /// <summary>
    /// Filled by the first get of SummaryPage_Picture_Legend and returned unchanged afterwards.
    /// </summary>
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend;
    /// <summary>
    /// First slot used in Arguments; Offset 0 means Arguments[0] for the legend and Arguments[1]
    /// for the string.
    /// </summary>
    public int Offset { get; }
    /// <summary>
    /// Public constructor to retrieve class members from the stream
    /// generates a class with content _SummaryPage_Picture_Legend, _Conversion_SummaryPage_Picture_Solid_Crusher
    /// </summary>
    public ConversionTableService_SummaryPage_Picture_Solid_Crusher_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
        Offset = offset;
    }

    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
		var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", this.Environment, TextResourceManager);
        // Mapping from raw value to item picks the first match in All, or null if none equals.
        // Mapping back converts the item's int Value into T. The same All sequence becomes the
        // argument's set of selectable values.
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
            // Keeps the existing wrapper and replaces only its value; the wrapper has to have been
            // created by a get first.
            _SummaryPage_Picture_Legend.Value = value.Value;
        }
    }
    
    public HMI.Core.TypedArgument<string> _Conversion_SummaryPage_Picture_Solid_Crusher;
    private HMI.Core.TypedArgument<T> CreateConversion_SummaryPage_Picture_Solid_Crusher<T>()
    {
        // Offset + 1 selects the structure's second slot.
        return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1] , TextResourceManager);
    }
    public HMI.Core.TypedArgument<string> Conversion_SummaryPage_Picture_Solid_Crusher 
    { 
        get
        {
            if(_Conversion_SummaryPage_Picture_Solid_Crusher == null)
                _Conversion_SummaryPage_Picture_Solid_Crusher = CreateConversion_SummaryPage_Picture_Solid_Crusher<string>();
            return _Conversion_SummaryPage_Picture_Solid_Crusher; 
        }
        set
        {
            // Assigns through the cached string wrapper, which the getter creates on first read.
            _Conversion_SummaryPage_Picture_Solid_Crusher.Value = value.Value;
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
            // Going through the getters guarantees that both wrappers are built before they are
            // yielded.
            yield return SummaryPage_Picture_Legend;
            yield return Conversion_SummaryPage_Picture_Solid_Crusher;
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

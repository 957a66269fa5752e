/*
 * Turns two adjacent entries of a shared argument array into typed properties. The entry at Offset
 * becomes a legend combo argument linking its raw int to an item of the legend enumeration. The
 * entry after it becomes a string argument. Wrappers are built once, on the first property read,
 * and stored in public fields. Assigning a property copies the incoming value into the stored
 * wrapper, so that wrapper must already exist. ClassArguments yields both wrappers in slot order
 * and builds any that are missing.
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
    /// Contract class to the underlying structure ConversionTableService_SummaryPage_Picture_Solid_Heap_ES
    /// </summary>
public class ConversionTableService_SummaryPage_Picture_Solid_Heap_ES : ContractBase
{
    /// <summary>
    /// Null before the first read of SummaryPage_Picture_Legend, then holds the single wrapper for
    /// this slot.
    /// </summary>
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend;
    /// <summary>
    /// Base index into Arguments. At Offset 6, the legend reads Arguments[6] and the string reads
    /// Arguments[7].
    /// </summary>
    public int Offset { get; }
    /// <summary>
    /// Public constructor to retrieve class members from the stream
    /// generates a class with content _SummaryPage_Picture_Legend, _Conversion_SummaryPage_Picture_Solid_Heap
    /// </summary>
    public ConversionTableService_SummaryPage_Picture_Solid_Heap_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
        Offset = offset;
    }

    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
		var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", this.Environment, TextResourceManager);
        // Each raw value is matched against All in order, and the first equal item is returned, or
        // null if none matches. Each item converts back through its int Value. All also serves as
        // the list of choices.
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
            // Replaces the value, not the wrapper, and therefore needs the wrapper from a previous
            // get.
            _SummaryPage_Picture_Legend.Value = value.Value;
        }
    }
    
    public HMI.Core.TypedArgument<string> _Conversion_SummaryPage_Picture_Solid_Heap;
    private HMI.Core.TypedArgument<T> CreateConversion_SummaryPage_Picture_Solid_Heap<T>()
    {
        // The string wrapper sits in the slot right after the legend.
        return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1] , TextResourceManager);
    }
    public HMI.Core.TypedArgument<string> Conversion_SummaryPage_Picture_Solid_Heap 
    { 
        get
        {
            if(_Conversion_SummaryPage_Picture_Solid_Heap == null)
                _Conversion_SummaryPage_Picture_Solid_Heap = CreateConversion_SummaryPage_Picture_Solid_Heap<string>();
            return _Conversion_SummaryPage_Picture_Solid_Heap; 
        }
        set
        {
            // Depends on a prior get having stored the wrapper in the field.
            _Conversion_SummaryPage_Picture_Solid_Heap.Value = value.Value;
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
            // Properties are used here so that any wrapper not yet built is created before it is
            // returned.
            yield return SummaryPage_Picture_Legend;
            yield return Conversion_SummaryPage_Picture_Solid_Heap;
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

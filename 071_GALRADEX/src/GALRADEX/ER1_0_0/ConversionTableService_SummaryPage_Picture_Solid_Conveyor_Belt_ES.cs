/*
 * Wraps two consecutive slots of a shared argument array, starting at Offset, as typed properties.
 * The first slot becomes a legend combo argument that translates its raw int into a legend
 * enumeration item and back. The second slot becomes a string argument. Both wrappers are created
 * lazily by their getters and kept in public fields; later reads return the same objects. The
 * setters assign a value through those objects instead of replacing them, so each getter must run
 * before its setter. ClassArguments lists both wrappers in slot order, creating them if needed.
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
    /// Contract class to the underlying structure ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES
    /// </summary>
public class ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES : ContractBase
{
    /// <summary>
    /// Null until SummaryPage_Picture_Legend is first read; the getter fills it once and reuses it.
    /// </summary>
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<int> _SummaryPage_Picture_Legend;
    /// <summary>
    /// Start index into Arguments. For example, Offset 10 places the legend at Arguments[10] and
    /// the string at Arguments[11].
    /// </summary>
    public int Offset { get; }
    /// <summary>
    /// Public constructor to retrieve class members from the stream
    /// generates a class with content _SummaryPage_Picture_Legend, _Conversion_SummaryPage_Picture_Solid_Conveyor_Belt
    /// </summary>
    public ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
        Offset = offset;
    }

    private SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> CreateSummaryPage_Picture_Legend<T>()
    {
		var enumContainer = new SummaryPage_Picture_Legend_FormatInfo<T>("SummaryPage_Picture_Legend", this.Environment, TextResourceManager);
        // Raw-to-item lookup takes the first element of All whose Value is equal under
        // EnumFieldConverter, yielding null when nothing matches. Item-to-raw converts the item's
        // int Value to T. Order in All therefore decides which item wins when two share a value.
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
            // Only value.Value is copied, so the object stored in the field, and its link to the
            // argument slot, is kept. The field must already be set by an earlier get.
            _SummaryPage_Picture_Legend.Value = value.Value;
        }
    }
    
    public HMI.Core.TypedArgument<string> _Conversion_SummaryPage_Picture_Solid_Conveyor_Belt;
    private HMI.Core.TypedArgument<T> CreateConversion_SummaryPage_Picture_Solid_Conveyor_Belt<T>()
    {
        // Second slot of the structure, wrapped as a plain typed argument with no item mapping.
        return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1] , TextResourceManager);
    }
    public HMI.Core.TypedArgument<string> Conversion_SummaryPage_Picture_Solid_Conveyor_Belt 
    { 
        get
        {
            if(_Conversion_SummaryPage_Picture_Solid_Conveyor_Belt == null)
                _Conversion_SummaryPage_Picture_Solid_Conveyor_Belt = CreateConversion_SummaryPage_Picture_Solid_Conveyor_Belt<string>();
            return _Conversion_SummaryPage_Picture_Solid_Conveyor_Belt; 
        }
        set
        {
            // Writes through the cached wrapper, which exists only after the getter has run once.
            _Conversion_SummaryPage_Picture_Solid_Conveyor_Belt.Value = value.Value;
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
            // Enumerating forces creation of both wrappers, first slot first.
            yield return SummaryPage_Picture_Legend;
            yield return Conversion_SummaryPage_Picture_Solid_Conveyor_Belt;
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

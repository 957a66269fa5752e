/*
 * Specialises the generic combo argument for the VolumeOrVolumeFlowCalculated item type. It also
 * exposes that argument through the interface form built on IStandardComboMember<T>. Code that
 * knows only that interface can therefore read and set the selection and list all choices. The
 * constructor passes every collaborator straight to the base class, and the explicit members only
 * cast or re-yield base values.
 */
namespace GALRADEX.ER1_0_0
{
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.Services;
using TextResources;
using Microsoft.Maui.Controls;
using HMI.Runtime.Mobile;

/// <summary>
/// Implementation of argument of fixed type ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item\<T\>
/// </summary>
/// <typeparam name="T">The underlying measurement unit</typeparam>
public class ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, GALRADEX.ER1_0_0.ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> 
{
    /// <summary>
    /// The two conversions and the list of allowed items are not used here; they go unchanged to
    /// ComboTypedArgument.
    /// </summary>
    public ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, GALRADEX.ER1_0_0.ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<GALRADEX.ER1_0_0.ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<GALRADEX.ER1_0_0.ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    
    #region Implementation of IComboTypedArgument<ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item< T>>

    HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo 
    { 
        get
        {
            // This upcast to the interface cannot fail, and a null selection stays null.
            return (HMI.Core.ContractGeneration.IStandardComboMember<T>)base.ValueAsCombo;
        }
        set
        {
            // The cast needs the concrete item type. Assigning any other IStandardComboMember<T>
            // implementation throws InvalidCastException, while null passes through.
            base.ValueAsCombo = (GALRADEX.ER1_0_0.ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>)value;
        }
    }
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
        get
        {
            // Each enumeration walks base.AllValues again, so the result reflects the base
            // sequence at the time it is enumerated.
            foreach(var value in base.AllValues)
            {
                yield return value;
            }                     
        }
     }

    #endregion Implementation of IComboTypedArgument<ConversionTable_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item< T>>
}
}

/*
 * Adapts a ComboTypedArgument over the concrete conversion-table-enable items so it can be used
 * through the interface typed on IStandardComboMember<T>. The constructor forwards the wrapped
 * argument, both converters and the allowed items to the base class unchanged.
 */
namespace GALRADEX.ER1_0_0
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using HMI.Core;
    using System.Collections.Generic;
    using TextResources;
    using HMIContracts;
    public class Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50651_ConversionTableEnable_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50651_ConversionTableEnable_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50651_ConversionTableEnable_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50651_ConversionTableEnable_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            // The setter casts back to the concrete item type. A null passes through the cast, but
            // any other IStandardComboMember<T> implementation throws InvalidCastException.
            set
            {
                base.ValueAsCombo = (Par_50651_ConversionTableEnable_FormatInfo_Item<T>)value;
            }
        }
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base items one by one so they are presented as the interface type;
                // base.AllValues is read again on each enumeration.
                foreach (var item in base.AllValues)
                    yield return item;
            }
        }
    }
}

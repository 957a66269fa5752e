/*
 * Wraps an argument as a combo whose items are the concrete entry class and also exposes it
 * through the interface typed on IStandardComboMember<T>. State and conversions live in the
 * ComboTypedArgument base. The explicit members only cast on the way in and re-yield on the way
 * out.
 */
namespace IFC400.ER0_0_1
{
	using System.Collections.Generic;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using TextResources;

	public class Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
	{
        
        public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>> allValues) : 
			base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				// The cast throws InvalidCastException if value is an IStandardComboMember<T> of
				// another class; null passes the cast unchanged.
				base.ValueAsCombo = (Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>)value;
			}
		}

		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Lazy: every enumeration reads base.AllValues again and yields its items one by
				// one.
				foreach (var item in base.AllValues)
				{
					yield return item;
				}
			}
		}
	}
}

/*
 * Adapts one argument into a combo over the percent text items, handing the two conversions and
 * the choice list to ComboTypedArgument.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class QuickSetup_ConversionType0PercentText_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T,QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>>, IComboTypedArgument<T,IStandardComboMember<T>>
	{
		public QuickSetup_ConversionType0PercentText_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>> allValues)
		: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		
		
		/// <summary>
		/// Reads return the concrete member as the interface; writes cast back, so a member of any
		/// other class throws InvalidCastException while null passes.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T,IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set { ValueAsCombo = (QuickSetup_ConversionType0PercentText_FormatInfo_Item<T>)value; } }
		
		/// <summary>
		/// Re-yields AllValues lazily as the interface type, keeping the base order.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T,IStandardComboMember<T>>.AllValues { get { foreach(QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> item in AllValues) yield return item; } }
	}
}

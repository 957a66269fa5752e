/*
 * Wraps one argument as a combo whose members are BaseDTMType_FormatInfo_Item<T>, passing both
 * conversions and the member list to ComboTypedArgument, and re-exposes them through the
 * IStandardComboMember<T> interface.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using HMI.Core;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class BaseDTMType_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T,BaseDTMType_FormatInfo_Item<T>>, IComboTypedArgument<T,IStandardComboMember<T>>
	{
		public BaseDTMType_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, BaseDTMType_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<BaseDTMType_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<BaseDTMType_FormatInfo_Item<T>> allValues)
		: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		
		
		/// <summary>
		/// Setting through the interface casts back to the concrete item type, so a member of
		/// another class throws InvalidCastException, while null passes through.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T,IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set { ValueAsCombo = (BaseDTMType_FormatInfo_Item<T>)value; } }
		
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T,IStandardComboMember<T>>.AllValues { get { foreach(BaseDTMType_FormatInfo_Item<T> item in AllValues) yield return item; } }
	}
}

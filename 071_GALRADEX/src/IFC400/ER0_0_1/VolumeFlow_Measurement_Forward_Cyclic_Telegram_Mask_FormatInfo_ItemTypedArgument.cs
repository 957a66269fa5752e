using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;



namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Toggling for Cyclic Telegram
	/// </summary>
	public class VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument"/> class.
		/// </summary>
		/// <param name="argument"><see cref="IArgument"/> instance used as underlying argument.</param>
		/// <param name="textResourceManager"><see cref="ITextResourceManager"/> instance used for localization.</param>
		/// <param name="toComboMember">Funtion which is used for conversion from a data type to a combo member.</param>
		/// <param name="fromComboMember">Funtion which us used for conversion from a combo member to a data type.</param>
		/// <param name="allValues">Enumeration of all combo members.</param>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{}
		/// <summary>Combo item.</summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo{get => ValueAsCombo; set => ValueAsCombo = (VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value;}
		
		/// <summary>All available <see cref="IStandardComboMember{T}"/> items.</summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {get { foreach (var member in AllValues) yield return member; }}
	}
}

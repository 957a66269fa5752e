/*
 * Lets callers that know only IStandardComboMember<T> use the mask's combo argument. Reads and
 * writes of ValueAsCombo and AllValues go to the strongly typed base ComboTypedArgument. The
 * constructor passes the two conversion delegates and the item list through unchanged.
 */
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{	
	using HMI.Core.ContractGeneration;
	using HMI.Core;
	using TextResources;
	
    public  class CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) 
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues) 
		{
		}

		/// <summary>
		/// Exposes the base's typed current item as its interface type; the setter narrows it back.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
			get
			{
				return ValueAsCombo;
			}
            set
            {
                // The cast accepts null and this item type only; any other IStandardComboMember<T>
                // implementation throws InvalidCastException.
                ValueAsCombo = (CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Deferred: each enumeration walks base.AllValues again and upcasts each item to
                // IStandardComboMember<T>.
                foreach (var value in base.AllValues) yield return value;
            }
        }
	}
}

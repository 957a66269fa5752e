/*
 * Adapts the combo argument typed to the 23-entry item class so that it can also act as
 * IComboTypedArgument over IStandardComboMember<T>. Reads and writes go straight to the base
 * members, with a cast on the write path.
 */
namespace GALRADEX.ER1_0_0
{
	public class UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> :
		HMI.Core.ComboTypedArgument<T,UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>,
		HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument(
			HMI.Core.IArgument argument, 
			TextResources.ITextResourceManager textResourceManager,
			HMI.Core.TypedArgumentConversion<T, UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>> toComboMember, 
			HMI.Core.TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>, T> fromComboMember, 
			System.Collections.Generic.IEnumerable<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>> allValues
		)
			:base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{}

		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				// The cast throws InvalidCastException for any other IStandardComboMember<T>
				// implementation; null passes through to the base setter.
				base.ValueAsCombo = (UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>)value;
			}
		}

		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Walks base.AllValues lazily on each enumeration and yields each item as
				// IStandardComboMember<T>.
				foreach(var allValue in base.AllValues)
				{
					yield return allValue;
				}
			}
		}
	}
}

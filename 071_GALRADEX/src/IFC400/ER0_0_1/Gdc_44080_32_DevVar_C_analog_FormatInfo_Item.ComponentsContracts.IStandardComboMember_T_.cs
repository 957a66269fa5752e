/*
 * Supplies the IStandardComboMember<T> view of the item by converting its cached fields. The int
 * Value becomes T, Name and Help become text resources, and ExtraInformation remains a string.
 */
namespace IFC400.ER0_0_1
{
	partial class Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> {
		/// <summary>
		/// Converted on every call. Only the int read from the values getter is cached.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); }
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
		}

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
		}
	}
}

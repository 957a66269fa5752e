/*
 * Exposes the item through IStandardComboMember<T> by converting its cached raw values. The int
 * Value becomes T, the Name and Help strings become text resources, and ExtraInformation is passed
 * through a string-to-string conversion.
 */
namespace IFC400.ER0_0_1
{
	partial class Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> {
		/// <summary>
		/// The conversion runs again on every interface read; only the raw int behind it is cached.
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

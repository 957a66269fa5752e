/*
 * Adapts the item to IStandardComboMember<T>. The cached int Value is converted to T, Name and
 * Help are converted to ITextResource, and ExtraInformation goes through a string conversion.
 */
namespace IFC400.ER0_0_1
{
	partial class Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T> {
		/// <summary>
		/// The result is not cached: each interface read converts the cached int again.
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

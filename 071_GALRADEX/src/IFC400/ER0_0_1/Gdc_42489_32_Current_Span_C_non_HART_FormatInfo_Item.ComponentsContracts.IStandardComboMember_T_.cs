/*
 * Converts the item's raw values for the IStandardComboMember<T> interface. Value goes from int to
 * T, Name and Help go from string to ITextResource, and ExtraInformation stays a string.
 */
namespace IFC400.ER0_0_1
{
	partial class Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> {
		/// <summary>
		/// Reached only through an interface-typed reference. A direct read on the class gives the
		/// plain int, not T.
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

namespace IFC400.ER0_0_1
{
	partial class Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> {
		T Components.Contract.IStandardComboMember<T>.Value
		{
			// No cache for T; the conversion from the stored int repeats on every access.
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); }
		}

		TextResources.ITextResource Components.Contract.IStandardComboMember<T>.Name
		{
			// Name is looked up once as a string, then wrapped again on every call.
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
		}

		TextResources.ITextResource Components.Contract.IStandardComboMember<T>.Help
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
		}

		string Components.Contract.IStandardComboMember<T>.ExtraIxtaniation
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraIxtaniation); }
		}
	}
}

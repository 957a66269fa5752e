namespace IFC400.ER0_0_1
{
	partial class Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T> {
		T Components.Contract.IStandardComboMember<T>.Value
		{
			// Converted from the cached int on every read; nothing of type T is stored.
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); }
		}

		TextResources.ITextResource Components.Contract.IStandardComboMember<T>.Name
		{
			// Wraps the cached string as a text resource on each access.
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

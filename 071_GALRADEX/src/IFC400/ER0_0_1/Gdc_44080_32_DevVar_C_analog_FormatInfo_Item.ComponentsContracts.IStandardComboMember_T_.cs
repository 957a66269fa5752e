namespace IFC400.ER0_0_1
{
	partial class Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> {
		/// <summary>
		/// Converts on every read, so T is never cached; only the underlying int is.
		/// </summary>
		T Components.Contract.IStandardComboMember<T>.Value
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); }
		}

		TextResources.ITextResource Components.Contract.IStandardComboMember<T>.Name
		{
			// Name and Help are looked up as strings and wrapped as text resources here, not in
			// the lazy getters.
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

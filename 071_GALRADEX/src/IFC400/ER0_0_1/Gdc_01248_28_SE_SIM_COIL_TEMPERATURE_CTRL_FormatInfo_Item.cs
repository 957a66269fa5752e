/*
 * Wraps one choice of the coil temperature control combo and reads its Name, Help, Value, Image
 * and ExtraInformation from the entry named by id only when each is first asked for. The values
 * are kept in private fields, and the explicit IStandardComboMember members convert them into the
 * combo framework's types on each read.
 */
using System;

using HMI.Core;
using Contract = HMI.Core.ContractGeneration;

using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
	public class
		Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T> : IStandardComboMember<T> {

		private Contract.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		/// <summary>
		/// The paired flags let a field whose lookup gave null or zero stay cached instead of being
		/// looked up again on every read.
		/// </summary>
		private string _Name; private bool _Name_isParsed;
		private string _Help; private bool _Help_isParsed;
		private Int32 _Value; private bool _Value_isParsed;
		private string _Image; private bool _Image_isParsed;
		private string _ExtraInformation; private bool _ExtraInformation_isParsed;

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item(Contract.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name {
			get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = Contract.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; }
		}

		public string Help {
			get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = Contract.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; }
		}

		public Int32 Value {
			// The flag is raised before the conversion, so a conversion that throws leaves Value
			// at 0 for all later reads.
			get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = Contract.EnumFieldConverter<Int32>.Convert(dataGetter, id, "Value"); } return _Value; }
		}

		public string Image {
			get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = Contract.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; }
		}

		public string ExtraInformation {
			get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = Contract.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; }
		}

		#region IStandardComboMember 
		T IStandardComboMember<T>.Value {
			// For the int instance used by CoilTemperatureSimulation_ES, this turns the stored
			// Int32 into T again on every call.
			get { return Contract.EnumFieldConverter<T>.ConvertFrom<Int32>(this.Value); }
		}

		ITextResource IStandardComboMember<T>.Name {
			get { return Contract.EnumFieldConverter<ITextResource>.ConvertFrom<String>(this.Name); }
		}

		ITextResource IStandardComboMember<T>.Help {
			get { return Contract.EnumFieldConverter<ITextResource>.ConvertFrom<String>(this.Help); }
		}

		String IStandardComboMember<T>.ExtraInformation {
			// Passes the stored string through the converter on each read, without caching the
			// result.
			get { return Contract.EnumFieldConverter<String>.ConvertFrom<String>(this.ExtraInformation); }
		}
		#endregion

	}

}

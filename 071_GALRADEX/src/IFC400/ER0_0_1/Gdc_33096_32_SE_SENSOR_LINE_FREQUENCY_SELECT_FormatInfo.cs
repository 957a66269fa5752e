/*
 * Holds the three entries of one enumeration and hands them out one by one or as a sequence. Each
 * entry is built on first read from the inherited ValuesGetter, the TextResourceManager and a
 * fixed lowercase id, then kept in its public field and reused. Overview_Device_Parameters_ES
 * passes All to a combo argument and also searches it to map a stored raw value back to an entry.
 */
namespace IFC400.ER0_0_1
{
	using System.Collections.Generic;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using HMI.Base;
	using TextResources;

	public class Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo<T>  : EnumBase, ILocalizable
	{
		/// <summary>
		/// Null until Gdc_33096_36_0_Text is first read. The field is public, so anything assigned
		/// to it before that read is what the property returns.
		/// </summary>
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> _Gdc_33096_36_0_Text;
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> _Gdc_33096_36_1_Text;
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> _Gdc_33096_36_2_Text;

		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

        #region [Public properties] Gdc_33096_36_0_Text
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> Gdc_33096_36_0_Text
		{
			get
			{
			    return _Gdc_33096_36_0_Text ?? (_Gdc_33096_36_0_Text = new Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>(ValuesGetter, "gdc_33096_36_0_Text", TextResourceManager));
			}
		}
        #endregion

        #region [Public properties] Gdc_33096_36_1_Text
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> Gdc_33096_36_1_Text
		{
			get
			{
			    return _Gdc_33096_36_1_Text ?? (_Gdc_33096_36_1_Text = new Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>(ValuesGetter, "gdc_33096_36_1_Text", TextResourceManager));
			}
		}
        #endregion

        #region [Public properties] Gdc_33096_36_2_Text
		public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> Gdc_33096_36_2_Text
		{
			get
			{
			    return _Gdc_33096_36_2_Text ?? (_Gdc_33096_36_2_Text = new Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>(ValuesGetter, "gdc_33096_36_2_Text", TextResourceManager));
			}
		}
        #endregion

		/// <summary>
		/// Lazy: each pass over All reads the three properties again and builds any entry not yet
		/// built. Callers that take the first match see entries in this order, so if two entries
		/// shared a Value, the one yielded earlier would win.
		/// </summary>
		public IEnumerable<Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Gdc_33096_36_0_Text;
				yield return Gdc_33096_36_1_Text;
				yield return Gdc_33096_36_2_Text;
			}
		}
    }
}

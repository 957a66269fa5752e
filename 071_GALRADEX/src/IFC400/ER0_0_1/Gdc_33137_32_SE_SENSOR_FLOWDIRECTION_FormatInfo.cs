/*
 * Holds the two entries of one enumeration in the same way as the three-entry container. Each
 * entry is built once, on first read, from the inherited ValuesGetter and a fixed id, and is then
 * reused. All yields both entries in order 0, 1 for use as the item list of a combo argument.
 */
namespace IFC400.ER0_0_1
{
	using System.Collections.Generic;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using HMI.Base;
	using TextResources;

	public class Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo<T>  : EnumBase, ILocalizable
	{
		/// <summary>
		/// Null until the matching property is first read; a value assigned here directly replaces
		/// the entry the property would build.
		/// </summary>
		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T> _Gdc_33137_36_0_Text;
		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T> _Gdc_33137_36_1_Text;

		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

        #region [Public properties] Gdc_33137_36_0_Text
		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T> Gdc_33137_36_0_Text
		{
			get
			{
			    return _Gdc_33137_36_0_Text ?? (_Gdc_33137_36_0_Text = new Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>(ValuesGetter, "gdc_33137_36_0_Text", TextResourceManager));
			}
		}
        #endregion

        #region [Public properties] Gdc_33137_36_1_Text
		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T> Gdc_33137_36_1_Text
		{
			get
			{
			    return _Gdc_33137_36_1_Text ?? (_Gdc_33137_36_1_Text = new Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>(ValuesGetter, "gdc_33137_36_1_Text", TextResourceManager));
			}
		}
        #endregion

		/// <summary>
		/// Each enumeration yields the cached entries, so every pass returns the same instances.
		/// </summary>
		public IEnumerable<Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Gdc_33137_36_0_Text;
				yield return Gdc_33137_36_1_Text;
			}
		}
    }
}

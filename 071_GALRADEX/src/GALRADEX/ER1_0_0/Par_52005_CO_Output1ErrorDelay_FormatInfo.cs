/*
 * Defines an enumerated parameter with eight selectable items. Each item is built on first access
 * from the inherited ValuesGetter and TextResourceManager plus its own id string, then cached in a
 * public field. All yields the eight items in declaration order.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core;


namespace GALRADEX.ER1_0_0
{
	#region ParType
	
	#region TextResources
	#endregion
	
	public class Par_52005_CO_Output1ErrorDelay_FormatInfo<T>: EnumBase, ILocalizable
	{
		
		#region Items
		
		/// <summary>
		/// These public fields act as the item cache. A field cleared to null is rebuilt on the
		/// next property read, and an assigned field is returned by both the property and All.
		/// </summary>
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_0_SEC_Text;
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_10_SEC_Text;
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_20_SEC_Text;
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_30_SEC_Text;
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_1_MIN_Text;
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_2_MIN_Text;
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_5_MIN_Text;
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_15_MIN_Text;

		/// <summary>
		/// Only forwards to EnumBase. No item exists until its property is first read.
		/// </summary>
		public Par_52005_CO_Output1ErrorDelay_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_0_SEC_Text
		{
			get
			{
				// The first read builds the item with its lowercase-e id and stores it, and later
				// reads reuse it. The getter takes no lock, so simultaneous first reads can build
				// separate instances, and the last one stored wins.
				return _EItem_ERR_DELAY_0_SEC_Text ?? (_EItem_ERR_DELAY_0_SEC_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_0_SEC_Text", TextResourceManager));
			}
		}
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_10_SEC_Text
		{
			get
			{
				// Uses the same build-once pattern, with its own id.
				return _EItem_ERR_DELAY_10_SEC_Text ?? (_EItem_ERR_DELAY_10_SEC_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_10_SEC_Text", TextResourceManager));
			}
		}
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_20_SEC_Text
		{
			get
			{
				return _EItem_ERR_DELAY_20_SEC_Text ?? (_EItem_ERR_DELAY_20_SEC_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_20_SEC_Text", TextResourceManager));
			}
		}
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_30_SEC_Text
		{
			get
			{
				return _EItem_ERR_DELAY_30_SEC_Text ?? (_EItem_ERR_DELAY_30_SEC_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_30_SEC_Text", TextResourceManager));
			}
		}
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_1_MIN_Text
		{
			get
			{
				return _EItem_ERR_DELAY_1_MIN_Text ?? (_EItem_ERR_DELAY_1_MIN_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_1_MIN_Text", TextResourceManager));
			}
		}
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_2_MIN_Text
		{
			get
			{
				return _EItem_ERR_DELAY_2_MIN_Text ?? (_EItem_ERR_DELAY_2_MIN_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_2_MIN_Text", TextResourceManager));
			}
		}
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_5_MIN_Text
		{
			get
			{
				return _EItem_ERR_DELAY_5_MIN_Text ?? (_EItem_ERR_DELAY_5_MIN_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_5_MIN_Text", TextResourceManager));
			}
		}
		public Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T> EItem_ERR_DELAY_15_MIN_Text
		{
			get
			{
				return _EItem_ERR_DELAY_15_MIN_Text ?? (_EItem_ERR_DELAY_15_MIN_Text = new Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(ValuesGetter, "eItem_ERR_DELAY_15_MIN_Text", TextResourceManager));
			}
		}
		public IEnumerable<Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>> All
		{
			get
			{
				// Enumeration is deferred and yields the eight items in this fixed order. Each
				// step goes through a caching getter, so repeated passes return identical
				// instances.
				yield return EItem_ERR_DELAY_0_SEC_Text;
				yield return EItem_ERR_DELAY_10_SEC_Text;
				yield return EItem_ERR_DELAY_20_SEC_Text;
				yield return EItem_ERR_DELAY_30_SEC_Text;
				yield return EItem_ERR_DELAY_1_MIN_Text;
				yield return EItem_ERR_DELAY_2_MIN_Text;
				yield return EItem_ERR_DELAY_5_MIN_Text;
				yield return EItem_ERR_DELAY_15_MIN_Text;
			}
		}
		#endregion
	}
	#endregion
}

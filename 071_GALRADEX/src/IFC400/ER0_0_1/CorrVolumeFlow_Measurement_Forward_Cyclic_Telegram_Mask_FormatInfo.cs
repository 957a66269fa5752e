/*
 * Lists the two choices of the cyclic telegram mask, disabled and enabled, for a combo argument.
 * Each choice is an item created on first access. It shares the container's ValuesGetter and is
 * keyed by its own id string, which the item uses to look up its fields. All returns the cached
 * items in a fixed order.
 */
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{		
	using HMI.Core.ContractGeneration;
	using HMI.Core;
	using TextResources;
	
	public class CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// Public cache; null until the matching property is first read.
		/// </summary>
		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;

		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;


		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			:base(name, environment, textResourceManager) {}
		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text {
			// The id passed here is the key the item hands to EnumFieldConverter for every field
			// lookup, so it must match the key the value source uses.
			get{ return _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? ( _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager)); }
		}
		
		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text {
			get{ return _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? ( _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager)); }
		}
		

		/// <summary>
		/// Yields Disabled before Enabled on each enumeration, returning the same cached instances.
		/// A FirstOrDefault search over it takes Disabled if both items carry the same Value.
		/// </summary>
		public IEnumerable<CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All 
		{
			get 
			{
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
			}
		}
	}
}

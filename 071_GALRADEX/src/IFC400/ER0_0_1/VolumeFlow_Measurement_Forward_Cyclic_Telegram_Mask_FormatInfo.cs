/*
 * Supplies the two entries of a two-state enumeration and lists them through All. Each property
 * creates its item on first read with the inherited ValuesGetter, an id equal to the property name
 * and the TextResourceManager, then caches it in a public field. VolumeFlow_Measurement_ES
 * searches All with FirstOrDefault to turn a raw value into an item, so the disabled entry is
 * checked before the enabled one.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using Components.Contract;
using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>Format information for VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask. </summary>
	public class VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, ILocalizable
	{
		
		/// <summary></summary>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
		/// <summary></summary>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo"/> class.
		/// </summary>
		/// <param name="name">Data addressing name</param>
		/// <param name="environment">Data Environment</param>
		/// <param name="textResourceManager">Text resource manager.</param>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text"></Value></example>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text{
			get {
				// The item is built on first read only. It defers all data access until one of its
				// fields is requested, and afterwards it keeps the parsed value.
				return _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager));
			}
		}
		
		/// <summary>
		/// Enumeration value.
		/// </summary>
		/// <example><Value Type="System.Int32" CoreDataType="IFC400.Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text"></Value></example>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text{
			get {
				// Here the id matches the property name exactly, and that id is the key for every
				// field the item reads.
				return _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager));
			}
		}

		/// <summary></summary>
		/// <value>IEnumerable of <see cref="VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item{T}"/>.</value>
		public IEnumerable<VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All {
			// The order is disabled, then enabled. If a raw value matches neither entry's Value,
			// the FirstOrDefault lookup in the argument factory yields null rather than an item.
			get {
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
				// The sequence is fixed at these two entries.
				yield break;
			}
		}
		
	}
}

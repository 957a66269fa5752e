/*
 * Defines a two-entry choice list, a disabled state and an enabled state for the forward cyclic
 * telegram mask, together with the typed argument that lets a raw device value be shown and set as
 * one of those entries. The container builds its items lazily, keyed by id. Each item reads its
 * Name, Help, Value, Image and ExtraInformation through the shared ValuesGetter on first access
 * and then caches them. The typed argument exposes the selected item and the list through
 * IStandardComboMember<T>. Pressure_Measurement_ES creates the container, supplies both conversion
 * delegates and binds the result to its third argument slot.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Base;
using HMI.Core.ContractGeneration;
namespace IFC400.ER0_0_1
{
	#region Enums
	/// <summary>
	/// T is only passed through to the items. Their stored Value is always read as an int.
	/// </summary>
	public class Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		#region Private Fields
		/// <summary>
		/// Each field stays null until its property is first read. These ids keep a capital first
		/// letter, unlike the tp_ ids of the unit list, and are used verbatim as lookup keys.
		/// </summary>
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
		#endregion Private Fields
		#region Constructors
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
		
		#endregion Constructors
		
		#region Properties
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text {
			get {
				// Builds the entry once and keeps it in the field, so later reads and every pass
				// over All share one instance.
				return _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager));
			}
		}
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text {
			get {
				return _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager));
			}
		}
		
		
		/// <summary>
		/// Disabled comes first, then enabled. This is the order the typed argument receives as its
		/// item list and the order the to-combo search tries them.
		/// </summary>
		public IEnumerable<Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All {
			get {
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
			}
		}
		#endregion Properties
	}
	#endregion Enums
	
	#region Structure
	public class Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
		/// <summary>
		/// The getter hands back the base selection typed as the interface.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
			get {
				return ValueAsCombo;
			}
			set {
				// The assigned member must be an instance of this item class, or the cast throws
				// InvalidCastException. A null value passes through the cast.
				ValueAsCombo = (Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value;
			}
		}
		/// <summary>
		/// A lazy per-element copy that only changes the static element type. It reflects the base
		/// AllValues anew on each enumeration.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
			get {
				foreach (var e in AllValues) yield return e;
			}
		}
	}
	
	/// <summary>
	/// A single mask entry. Its id selects which data the getter returns, and each value is
	/// resolved at most once per instance.
	/// </summary>
	public class Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		#region Private Fields
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		TextResources.ITextResourceManager textResourceManager;
		
		/// <summary>
		/// The paired flags record that a value was read even when the result is null or 0, so the
		/// lookup is never repeated.
		/// </summary>
		private string _Name;
		private bool _Name_isParsed;
		private string _Help;
		private bool _Help_isParsed;
		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		#endregion Private Fields
		#region Constructors
		public Pressure_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		#endregion Constructors
		
		#region Properties
		public string Name {
			get {
				if (!_Name_isParsed) {
					// Marking the value as parsed before calling Convert means an exception leaves
					// the cache at its default. Later reads then return null without trying again.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		public string Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		public int Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					// The raw int read here is what the delegates in Pressure_Measurement_ES
					// compare against the argument's value.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		public string Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		public string ExtraInformation {
			get {
				if (!_ExtraInformation_isParsed) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		#endregion Properties
		/// <summary>
		/// Converts the cached int to T on each call. The following members convert the cached
		/// strings to ITextResource, or pass ExtraInformation through as a string.
		/// </summary>
		T IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
		TextResources.ITextResource IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }
		TextResources.ITextResource IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }
		string IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
	}
	#endregion Structure
}

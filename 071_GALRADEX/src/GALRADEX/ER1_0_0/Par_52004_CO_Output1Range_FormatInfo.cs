/*
 * Describes an enumerated parameter with five selectable items and a combo-argument adapter for
 * it. The enum class builds each item on first access from its inherited ValuesGetter and
 * TextResourceManager plus an id string, then reuses it. All lists the items in a fixed order.
 * Each item lazily converts its Name, Help, Value, Image and ExtraInformation through
 * EnumFieldConverter and caches them. The typed-argument class exposes the ComboTypedArgument
 * value and list through IStandardComboMember<T>.
 */
using System;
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
	
	public class Par_52004_CO_Output1Range_FormatInfo<T>: EnumBase, ILocalizable
	{
		
		#region Items
		
		/// <summary>
		/// Because the fields are public, outside code can swap or clear them. A null field is
		/// rebuilt by its property on the next read.
		/// </summary>
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> _EItem_RANGE_4_to_20_ERROR_3_6mA_Text;
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> _EItem_RANGE_4_to_20_ERROR_22mA_Text;
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> _EItem_RANGE_4_to_20_ERROR_HOLD_Text;
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> _EItem_RANGE_3_8_to_20_5_ERROR_22mA_Text;
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> _EItem_RANGE_3_8_to_20_5_ERROR_3_6mA_Text;

		/// <summary>
		/// Forwards to EnumBase without building any item, so items appear only when their
		/// properties are read.
		/// </summary>
		public Par_52004_CO_Output1Range_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		public Par_52004_CO_Output1Range_FormatInfo_Item<T> EItem_RANGE_4_to_20_ERROR_3_6mA_Text
		{
			get
			{
				// The first read creates and stores the item with this id, and later reads return
				// the stored instance. The key is the lowercase-e id string, not the property
				// name. There is no locking, so parallel first reads may create more than one
				// instance, and the last write is kept.
				return _EItem_RANGE_4_to_20_ERROR_3_6mA_Text ?? (_EItem_RANGE_4_to_20_ERROR_3_6mA_Text = new Par_52004_CO_Output1Range_FormatInfo_Item<T>(ValuesGetter, "eItem_RANGE_4_to_20_ERROR_3_6mA_Text", TextResourceManager));
			}
		}
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> EItem_RANGE_4_to_20_ERROR_22mA_Text
		{
			get
			{
				return _EItem_RANGE_4_to_20_ERROR_22mA_Text ?? (_EItem_RANGE_4_to_20_ERROR_22mA_Text = new Par_52004_CO_Output1Range_FormatInfo_Item<T>(ValuesGetter, "eItem_RANGE_4_to_20_ERROR_22mA_Text", TextResourceManager));
			}
		}
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> EItem_RANGE_4_to_20_ERROR_HOLD_Text
		{
			get
			{
				return _EItem_RANGE_4_to_20_ERROR_HOLD_Text ?? (_EItem_RANGE_4_to_20_ERROR_HOLD_Text = new Par_52004_CO_Output1Range_FormatInfo_Item<T>(ValuesGetter, "eItem_RANGE_4_to_20_ERROR_HOLD_Text", TextResourceManager));
			}
		}
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> EItem_RANGE_3_8_to_20_5_ERROR_22mA_Text
		{
			get
			{
				return _EItem_RANGE_3_8_to_20_5_ERROR_22mA_Text ?? (_EItem_RANGE_3_8_to_20_5_ERROR_22mA_Text = new Par_52004_CO_Output1Range_FormatInfo_Item<T>(ValuesGetter, "eItem_RANGE_3_8_to_20_5_ERROR_22mA_Text", TextResourceManager));
			}
		}
		public Par_52004_CO_Output1Range_FormatInfo_Item<T> EItem_RANGE_3_8_to_20_5_ERROR_3_6mA_Text
		{
			get
			{
				return _EItem_RANGE_3_8_to_20_5_ERROR_3_6mA_Text ?? (_EItem_RANGE_3_8_to_20_5_ERROR_3_6mA_Text = new Par_52004_CO_Output1Range_FormatInfo_Item<T>(ValuesGetter, "eItem_RANGE_3_8_to_20_5_ERROR_3_6mA_Text", TextResourceManager));
			}
		}
		public IEnumerable<Par_52004_CO_Output1Range_FormatInfo_Item<T>> All
		{
			get
			{
				// This deferred iterator yields the five items in this order. It uses the caching
				// getters, so every enumeration returns the same instances.
				yield return EItem_RANGE_4_to_20_ERROR_3_6mA_Text;
				yield return EItem_RANGE_4_to_20_ERROR_22mA_Text;
				yield return EItem_RANGE_4_to_20_ERROR_HOLD_Text;
				yield return EItem_RANGE_3_8_to_20_5_ERROR_22mA_Text;
				yield return EItem_RANGE_3_8_to_20_5_ERROR_3_6mA_Text;
			}
		}
		#endregion
	}
	#endregion
	
	#region ParTypedArgument

	/// <summary>
	/// Adapts the generic combo argument so callers that know only IStandardComboMember&lt;T&gt;
	/// can get and set the value and read the list.
	/// </summary>
	public class Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_52004_CO_Output1Range_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_52004_CO_Output1Range_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_52004_CO_Output1Range_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_52004_CO_Output1Range_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				// Items already implement the interface, so the base value is returned as it is.
				return ValueAsCombo;
			}
			set
			{
				// The cast lets null or this item type through. Another IStandardComboMember<T>
				// implementation throws InvalidCastException before the base value changes.
				ValueAsCombo = (Par_52004_CO_Output1Range_FormatInfo_Item<T>)value;
			}
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields each base element as the interface type, and it re-reads the base list on
				// every enumeration.
				foreach (var v in AllValues)
					yield return v;
			}
		}
	}
	#endregion
	
	
	#region Items
	/// <summary>
	/// Represents one item, whose fields are fetched by id and field name from the shared getter
	/// when first read.
	/// </summary>
	public class Par_52004_CO_Output1Range_FormatInfo_Item<T>: IStandardComboMember<T>
	{
		EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		ITextResourceManager textResourceManager;

		string _Name;
		/// <summary>
		/// A separate flag marks each field as read, so a null or 0 result is still cached.
		/// </summary>
		bool _Name_isParsed;

		string _Help;
		bool _Help_isParsed;

		int _Value;
		bool _Value_isParsed;

		string _Image;
		bool _Image_isParsed;

		string _ExtraInformation;
		bool _ExtraInformation_isParsed;
		public Par_52004_CO_Output1Range_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// Setting the flag before Convert means a throwing Convert leaves the default
					// null, and later reads do not retry it.
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					// For example, the first read stores Convert(dataGetter, id, "Value"), and
					// later reads return it, or 0 if that first call threw.
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		#region IStandardComboMember<T>
		T IStandardComboMember<T>.Value
		{
			get
			{
				// Converts the cached int to T on every read.
				return EnumFieldConverter<T>.ConvertFrom(Value);
			}
		}
		TextResources.ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				// Turns the cached string into an ITextResource on each read.
				return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
			}
		}
		TextResources.ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
			}
		}
		string IStandardComboMember<T>.Image
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom(Image);
			}
		}
		string IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
			}
		}
		#endregion
	}
	#endregion

}

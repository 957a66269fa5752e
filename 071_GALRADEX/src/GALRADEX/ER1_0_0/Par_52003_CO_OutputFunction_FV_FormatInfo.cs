/*
 * Defines an enumerated parameter with eight selectable items, plus the glue that presents it as a
 * combo argument. Items are created lazily by the enum class from its inherited ValuesGetter and
 * TextResourceManager together with a per-item id string, and each is stored for reuse. All
 * returns them in declaration order. An item fetches each of its five fields through
 * EnumFieldConverter the first time it is asked and caches the answer. The typed-argument class
 * sits on ComboTypedArgument and maps its value and value list onto the IStandardComboMember<T>
 * interface.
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
	
	public class Par_52003_CO_OutputFunction_FV_FormatInfo<T>: EnumBase, ILocalizable
	{
		
		#region Items
		
		/// <summary>
		/// These public fields are the item cache itself. Clearing one makes its property build a
		/// fresh item on the next read, and assigning one changes what both the property and All
		/// hand out.
		/// </summary>
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;

		/// <summary>
		/// Only forwards to EnumBase. Items do not exist until their properties are read, which is
		/// also when ValuesGetter and TextResourceManager are taken from the base.
		/// </summary>
		public Par_52003_CO_OutputFunction_FV_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text
		{
			get
			{
				// The null-coalescing assignment builds the item once: the first read stores a new
				// instance and every later read returns it. The lowercase-e id string, not the
				// property name, is what the item uses as its lookup key. Concurrent first reads
				// are not synchronized and may each create an instance, and the last one written
				// stays.
				return _EItem_OUTPUT_REFLECTION_Text ?? (_EItem_OUTPUT_REFLECTION_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", TextResourceManager));
			}
		}
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text
		{
			get
			{
				// Follows the same lazy pattern, with its own id string.
				return _EItem_OUTPUT_LEVEL_Text ?? (_EItem_OUTPUT_LEVEL_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_LEVEL_Text", TextResourceManager));
			}
		}
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text
		{
			get
			{
				return _EItem_OUTPUT_DISTANCE_Text ?? (_EItem_OUTPUT_DISTANCE_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", TextResourceManager));
			}
		}
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text
		{
			get
			{
				return _EItem_OUTPUT_CONVERSION_Text ?? (_EItem_OUTPUT_CONVERSION_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", TextResourceManager));
			}
		}
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text
		{
			get
			{
				return _EItem_OUTPUT_ULLAGE_CONV_Text ?? (_EItem_OUTPUT_ULLAGE_CONV_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", TextResourceManager));
			}
		}
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text
		{
			get
			{
				return _EItem_OUTPUT_TOTALISER1_Text ?? (_EItem_OUTPUT_TOTALISER1_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", TextResourceManager));
			}
		}
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text
		{
			get
			{
				return _EItem_OUTPUT_TEMPERATURE_Text ?? (_EItem_OUTPUT_TEMPERATURE_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", TextResourceManager));
			}
		}
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text
		{
			get
			{
				return _EItem_OUTPUT_GLOBAL_TOTALISER_Text ?? (_EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", TextResourceManager));
			}
		}
		/// <summary>
		/// The order here is the order consumers see. Enumeration is deferred, and each yield goes
		/// through the caching getter, so all eight items come back as the same instances on every
		/// pass.
		/// </summary>
		public IEnumerable<Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_OUTPUT_REFLECTION_Text;
				yield return EItem_OUTPUT_LEVEL_Text;
				yield return EItem_OUTPUT_DISTANCE_Text;
				yield return EItem_OUTPUT_CONVERSION_Text;
				yield return EItem_OUTPUT_ULLAGE_CONV_Text;
				yield return EItem_OUTPUT_TOTALISER1_Text;
				yield return EItem_OUTPUT_TEMPERATURE_Text;
				yield return EItem_OUTPUT_GLOBAL_TOTALISER_Text;
			}
		}
		#endregion
	}
	#endregion
	
	#region ParTypedArgument

	/// <summary>
	/// Wraps the generic combo argument for these items and adds explicit interface members so the
	/// value and list are usable as IStandardComboMember&lt;T&gt;.
	/// </summary>
	public class Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		/// <summary>
		/// The argument, the text manager, both conversions and the value list are all handed to
		/// the base unchanged, and this class adds no fields.
		/// </summary>
		public Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				// No conversion is needed on read because every item already implements the
				// interface.
				return ValueAsCombo;
			}
			set
			{
				// The downcast accepts null or this file's item type. Any other
				// IStandardComboMember<T> implementation throws InvalidCastException, and the base
				// value then stays as it was.
				ValueAsCombo = (Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>)value;
			}
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Each element is re-yielded as the interface type. The base list is read again
				// each time this sequence is enumerated.
				foreach (var v in AllValues)
					yield return v;
			}
		}
	}
	#endregion
	
	
	#region Items
	/// <summary>
	/// Represents a single item. Its five fields are read from the shared getter by id and field
	/// name on demand, then cached.
	/// </summary>
	public class Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>: IStandardComboMember<T>
	{
		EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		ITextResourceManager textResourceManager;

		string _Name;
		/// <summary>
		/// The flag, not a null check, records whether the field was read, so a null or 0 result is
		/// cached like any other.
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
		public Par_52003_CO_OutputFunction_FV_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

		public string Name
		{
			get
			{
				// The flag flips to true before Convert is called, so a Convert that throws leaves
				// the field at its default, and later reads return that default without retrying.
				if (!_Name_isParsed)
				{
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
					// On the first read the int comes from Convert(dataGetter, id, "Value") and is
					// cached. For example, later reads skip the converter and return the stored
					// int, or 0 if the first Convert threw.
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
		/// <summary>
		/// The interface view converts the cached int to T through ConvertFrom on every read. The
		/// conversion result itself is not stored.
		/// </summary>
		T IStandardComboMember<T>.Value
		{
			get
			{
				return EnumFieldConverter<T>.ConvertFrom(Value);
			}
		}
		TextResources.ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				// Name and Help are cached as strings, and each interface read turns them into
				// ITextResource values.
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

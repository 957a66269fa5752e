/*
 * Defines combo-box style enumerations for the HMI contract layer. Format and FmtInfgdc_53325_32
 * derive from EnumBase and expose one lazily created item per entry, each keyed by a string id and
 * sharing the base class's ValuesGetter and TextResourceManager, plus an All sequence in fixed
 * order. The three item classes read Name, Help, Value, Image and ExtraInformation through
 * EnumFieldConverter on first access and cache the results. Through IStandardComboMember<T> they
 * convert those cached values to T or to text resources on every read. The TypedArgument classes
 * let callers work with a ComboTypedArgument of a concrete item type through the general
 * IStandardComboMember<T> interface.
 */
namespace MFC400S.ER2_0_2
{
	public class FmtInfgdc_53220_32_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Delegate that supplies raw field data; EnumFieldConverter receives it together with id
		/// and a field name such as "Name".
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		/// <summary>
		/// Entry key passed to every conversion, so all fields of one item come from the same
		/// entry.
		/// </summary>
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		public FmtInfgdc_53220_32_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		/// <summary>
		/// The value and a separate flag are cached, so a null result still counts as read and is
		/// not converted again.
		/// </summary>
		private string _Name;
		private bool _Name_isParsed;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// The flag is set before Convert runs, so if Convert throws, later reads
					// return null without retrying.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Help;
		private bool _Help_isParsed;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		/// <summary>
		/// A bool flag is needed here because 0 is a valid converted int and cannot mark "not yet
		/// read".
		/// </summary>
		private int _Value;
		private bool _Value_isParsed;
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private string _Image;
		private bool _Image_isParsed;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		/// <summary>
		/// Only the int is cached. The conversion to T runs again on each read, so an item with
		/// Value 3 converts 3 to T every time this member is used.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}

		/// <summary>
		/// Turns the cached Name string into a text resource; a new conversion runs on each call.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}

		/// <summary>
		/// Routes the cached string through the converter with the same source and target type
		/// rather than returning it directly.
		/// </summary>
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}


	/// <summary>
	/// Enumeration with five entries, each passing an id string identical to its property name.
	/// ValuesGetter and TextResourceManager come from EnumBase.
	/// </summary>
	public class Format<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		public Format(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Public backing field. The getter fills it on first read via ??, and later reads return
		/// the same instance. Setting it to null makes the next read build a fresh item with empty
		/// caches.
		/// </summary>
		public Format_Item<T> _StartDensityCalib_TextProvider;
		public Format_Item<T> StartDensityCalib_TextProvider
		{
			get
			{
				return _StartDensityCalib_TextProvider ?? (_StartDensityCalib_TextProvider = new Format_Item<T>(ValuesGetter, "StartDensityCalib_TextProvider", TextResourceManager));
			}
		}

		/// <summary>
		/// Same lazy pattern as the entry above; the numeric suffix is part of the id string the
		/// item receives.
		/// </summary>
		public Format_Item<T> _StartDensityCalib_TextProvider_1936888997;
		public Format_Item<T> StartDensityCalib_TextProvider_1936888997
		{
			get
			{
				return _StartDensityCalib_TextProvider_1936888997 ?? (_StartDensityCalib_TextProvider_1936888997 = new Format_Item<T>(ValuesGetter, "StartDensityCalib_TextProvider_1936888997", TextResourceManager));
			}
		}

		public Format_Item<T> _StartDensityCalib_TextProvider_1428651324;
		public Format_Item<T> StartDensityCalib_TextProvider_1428651324
		{
			get
			{
				return _StartDensityCalib_TextProvider_1428651324 ?? (_StartDensityCalib_TextProvider_1428651324 = new Format_Item<T>(ValuesGetter, "StartDensityCalib_TextProvider_1428651324", TextResourceManager));
			}
		}

		public Format_Item<T> _StartDensityCalib_TextProvider_928263911;
		public Format_Item<T> StartDensityCalib_TextProvider_928263911
		{
			get
			{
				return _StartDensityCalib_TextProvider_928263911 ?? (_StartDensityCalib_TextProvider_928263911 = new Format_Item<T>(ValuesGetter, "StartDensityCalib_TextProvider_928263911", TextResourceManager));
			}
		}

		public Format_Item<T> _StartDensityCalib_TextProvider_1919405617;
		public Format_Item<T> StartDensityCalib_TextProvider_1919405617
		{
			get
			{
				return _StartDensityCalib_TextProvider_1919405617 ?? (_StartDensityCalib_TextProvider_1919405617 = new Format_Item<T>(ValuesGetter, "StartDensityCalib_TextProvider_1919405617", TextResourceManager));
			}
		}

		/// <summary>
		/// Yields the five entries in declaration order. Reading each property creates any item not
		/// yet built, and every enumeration returns the same cached instances.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Format_Item<T>> All
		{
			get
			{
				yield return StartDensityCalib_TextProvider;
				yield return StartDensityCalib_TextProvider_1936888997;
				yield return StartDensityCalib_TextProvider_1428651324;
				yield return StartDensityCalib_TextProvider_928263911;
				yield return StartDensityCalib_TextProvider_1919405617;
			}
		}
	}

	/// <summary>
	/// Adapts the combo argument for Format_Item&lt;T&gt; so callers can use it through
	/// IComboTypedArgument with IStandardComboMember&lt;T&gt; as the member type.
	/// </summary>
	public class Format_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Format_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public Format_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Format_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Format_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Format_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				// Forwards to the inherited, concretely typed ValueAsCombo.
				return ValueAsCombo;
			}
			set
			{
				// The cast throws InvalidCastException for any other IStandardComboMember<T>
				// implementation, for example an FmtInfgdc_53325_32_Item<T>. A null value passes
				// through the cast unchanged.
				ValueAsCombo = (Format_Item<T>)value;
			}
		}

		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Enumerates the inherited AllValues lazily and yields each element as the
				// interface type, so nothing is copied up front and each enumeration walks the
				// source again.
				foreach (HMI.Core.ContractGeneration.IStandardComboMember<T> element in AllValues)
				{
					yield return element;
				}
			}
		}
	}


	/// <summary>
	/// Item of Format. Its fields are read from the entry named by id on first access and cached
	/// per field.
	/// </summary>
	public class Format_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		public Format_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		/// <summary>
		/// As in every item here, the flag rather than a null check marks the field as read.
		/// </summary>
		private string _Name;
		private bool _Name_isParsed;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Help;
		private bool _Help_isParsed;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					// Setting the flag first means a throwing Convert leaves Help null for all
					// later reads.
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		private int _Value;
		private bool _Value_isParsed;
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					// An entry whose stored value converts to 0 is cached as 0 just like any other
					// number.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private string _Image;
		private bool _Image_isParsed;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
				// The int-to-T conversion is repeated on every read through the interface.
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
				// A new text resource is produced from the cached Help string on each call.
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}

	/// <summary>
	/// Enumeration with four entries. Each property name starts with "Tp_" but the id it passes
	/// starts with lowercase "tp_", so EnumFieldConverter receives the id string, not the property
	/// name.
	/// </summary>
	public class FmtInfgdc_53325_32<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		public FmtInfgdc_53325_32(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Public backing field, filled on first read of the property below and reused afterwards.
		/// </summary>
		public FmtInfgdc_53325_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53328_68_0;
		public FmtInfgdc_53325_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53328_68_0
		{
			get
			{
				// The lowercase id here is what the item uses to look up its fields.
				return _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53328_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53328_68_0 = new FmtInfgdc_53325_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53328_68_0", TextResourceManager));
			}
		}

		public FmtInfgdc_53325_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_62059_68_1;
		public FmtInfgdc_53325_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_62059_68_1
		{
			get
			{
				// The trailing digit in the id follows the order these entries appear in All, from
				// 0 to 3.
				return _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_62059_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_62059_68_1 = new FmtInfgdc_53325_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53325_69_gdc_62059_68_1", TextResourceManager));
			}
		}

		public FmtInfgdc_53325_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53331_68_2;
		public FmtInfgdc_53325_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53331_68_2
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53331_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53331_68_2 = new FmtInfgdc_53325_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53331_68_2", TextResourceManager));
			}
		}

		public FmtInfgdc_53325_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53329_68_3;
		public FmtInfgdc_53325_32_Item<T> Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53329_68_3
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53329_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53329_68_3 = new FmtInfgdc_53325_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53329_68_3", TextResourceManager));
			}
		}

		/// <summary>
		/// Yields the four entries in declaration order, creating any that have not been read yet.
		/// </summary>
		public System.Collections.Generic.IEnumerable<FmtInfgdc_53325_32_Item<T>> All
		{
			get
			{
				yield return Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53328_68_0;
				yield return Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_62059_68_1;
				yield return Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53331_68_2;
				yield return Tp_Text_ENUM_ITEM_gdc_53325_69_gdc_53329_68_3;
			}
		}
	}

	/// <summary>
	/// Adapts the combo argument for FmtInfgdc_53325_32_Item&lt;T&gt; to the interface keyed on
	/// IStandardComboMember&lt;T&gt;, in the same way as the Format adapter.
	/// </summary>
	public class FmtInfgdc_53325_32_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, FmtInfgdc_53325_32_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public FmtInfgdc_53325_32_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FmtInfgdc_53325_32_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FmtInfgdc_53325_32_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FmtInfgdc_53325_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return ValueAsCombo;
			}
			set
			{
				// Accepts only FmtInfgdc_53325_32_Item<T> instances or null; a Format_Item<T>
				// passed here throws InvalidCastException.
				ValueAsCombo = (FmtInfgdc_53325_32_Item<T>)value;
			}
		}

		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Streams the inherited values one by one as the interface type, without building
				// a new collection.
				foreach (HMI.Core.ContractGeneration.IStandardComboMember<T> element in AllValues)
				{
					yield return element;
				}
			}
		}
	}


	/// <summary>
	/// Item of FmtInfgdc_53325_32. It has the same lazy per-field caching as the other item
	/// classes, keyed by the lowercase id it receives.
	/// </summary>
	public class FmtInfgdc_53325_32_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		public FmtInfgdc_53325_32_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		private string _Name;
		private bool _Name_isParsed;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// The flag is raised before the conversion, so a failed conversion is never
					// retried.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Help;
		private bool _Help_isParsed;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		private int _Value;
		private bool _Value_isParsed;
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					// Because the flag is set first, a throwing Convert leaves Value at 0 for
					// every later read.
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private string _Image;
		private bool _Image_isParsed;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
				// The cached int is converted to T again on each read through the interface.
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
				// Converts the cached Name string to a text resource on each call.
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				// Passes ExtraInformation through the converter on every read, as the other item
				// classes do.
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}
}

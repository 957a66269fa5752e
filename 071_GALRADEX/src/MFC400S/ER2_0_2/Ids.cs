namespace MFC400S.ER2_0_2
{

	/// <summary>
	/// Class for combo member argument 'FmtInfgdc_43333_32'.
	/// This class can be used to obtain all informations, which are represented by the combo member values.
	/// </summary>
	public class FmtInfgdc_43333_32<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{

		/// <summary>
		/// Constructor for the class FmtInfgdc_43333_32;
		/// </summary>
		public FmtInfgdc_43333_32(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// If member '@Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0;

		/// <summary>
		/// If member '@Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1;

		/// <summary>
		/// If member '@Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2;

		/// <summary>
		/// If member '@Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3;

		/// <summary>
		/// If member '@Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4;

		/// <summary>
		/// If member '@Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5;

		/// <summary>
		/// If member '@Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6;

		/// <summary>
		/// Combo member 'Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0'
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0
		{
			// The first read creates the item and every later read returns that same instance.
			// There is no lock, so two threads reading for the first time at once can each build
			// their own item.
			get
			{
				// The id string must match the key the values getter looks up. It starts with a
				// lower-case "tp_" while the property starts with "Tp_", so aligning the two would
				// change the lookup.
				return _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0 = new FmtInfgdc_43333_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1'
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1 = new FmtInfgdc_43333_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2'
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2 = new FmtInfgdc_43333_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3'
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3 = new FmtInfgdc_43333_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4'
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4 ?? (_Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4 = new FmtInfgdc_43333_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5'
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5 ?? (_Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5 = new FmtInfgdc_43333_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6'
		/// </summary>
		public FmtInfgdc_43333_32_Item<T> Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6 ?? (_Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6 = new FmtInfgdc_43333_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6", TextResourceManager));
			}
		}

		/// <summary>
		/// Each yield goes through the property getter, so one pass over All creates every item
		/// that does not exist yet. Later passes return the same instances in this fixed order.
		/// </summary>
		public System.Collections.Generic.IEnumerable<FmtInfgdc_43333_32_Item<T>> All
		{
			get
			{
				// The yield order here is the order in which callers see the members. Insert any
				// new member at the place where it should appear.
				yield return Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64100_68_0;
				yield return Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64101_68_1;
				yield return Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64102_68_2;
				yield return Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64103_68_3;
				yield return Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64104_68_4;
				yield return Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64105_68_5;
				yield return Tp_Text_ENUM_ITEM_gdc_43333_69_gdc_64106_68_6;
			}
		}

	}

	/// <summary>
	/// A typed argument for a combo box argument 'FmtInfgdc_43333_32'. It has to be constructed manually because the generator scripts don't have access to whether the typed argument is wrapped into a selector.
	/// </summary>
	public class FmtInfgdc_43333_32_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, FmtInfgdc_43333_32_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// All parameters go straight to the base class; this type only adds the explicit interface
		/// members below, which let callers treat it as a combo over IStandardComboMember&lt;T&gt;.
		/// </summary>
		public FmtInfgdc_43333_32_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FmtInfgdc_43333_32_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FmtInfgdc_43333_32_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FmtInfgdc_43333_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		/// <summary>
		/// The cast goes through object so that it is checked at run time only. A value that
		/// implements IStandardComboMember&lt;T&gt; but is not a FmtInfgdc_43333_32_Item&lt;T&gt;
		/// throws InvalidCastException here, while null passes the cast unchanged and reaches the
		/// base setter as null.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (FmtInfgdc_43333_32_Item<T>)(object)value; }
		/// <summary>
		/// This iterator reads base.AllValues again on every enumeration and hands out the same
		/// item objects, only typed as the interface. Nothing is copied or cached here, so a change
		/// in the base sequence shows up on the next pass.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var value in base.AllValues) { yield return value; } } }
	}

	/// <summary>
	/// Class for a member of the enumeration 'FmtInfgdc_43333_32'.
	/// </summary>
	public class FmtInfgdc_43333_32_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		TextResources.ITextResourceManager textResourceManager;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Name' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
		bool _Name_isParsed;
		string _Name;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Help' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
		bool _Help_isParsed;
		string _Help;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Value' of the class 'EnumFormatInfo'.
		/// </summary>
		public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
		bool _Value_isParsed;
		int _Value;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Image' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
		bool _Image_isParsed;
		string _Image;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_ExtraInformation' of the class 'EnumFormatInfo'.
		/// </summary>
		public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
		bool _ExtraInformation_isParsed;
		string _ExtraInformation;

		/// <summary>
		/// The values getter and id are kept as given and only used on the first read of each
		/// property. A wrong id shows up at that first read, not here.
		/// </summary>
		public FmtInfgdc_43333_32_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		/// <summary>
		/// This converts the cached int to T on every call, and the result itself is not cached. T
		/// must be a type that EnumFieldConverter&lt;T&gt; can build from an int.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }

		/// <summary>
		/// A new conversion from the cached string to ITextResource runs on each access; only the
		/// string is cached.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }

		/// <summary>
		/// As with Name, only the string is cached, and the text resource is produced again on each
		/// access.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }

	}

	/// <summary>
	/// Class for combo member argument 'UnitSelector_Temperature_FormatInfo'.
	/// This class can be used to obtain all informations, which are represented by the combo member values.
	/// </summary>
	public class UnitSelector_Temperature_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{

		/// <summary>
		/// Constructor for the class UnitSelector_Temperature_FormatInfo;
		/// </summary>
		public UnitSelector_Temperature_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// If member '@UnitSelector_Temperature_C_TextProvider' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public UnitSelector_Temperature_FormatInfo_Item<T> _UnitSelector_Temperature_C_TextProvider;

		/// <summary>
		/// If member '@UnitSelector_Temperature_F_TextProvider' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public UnitSelector_Temperature_FormatInfo_Item<T> _UnitSelector_Temperature_F_TextProvider;

		/// <summary>
		/// If member '@UnitSelector_Temperature_K_TextProvider' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public UnitSelector_Temperature_FormatInfo_Item<T> _UnitSelector_Temperature_K_TextProvider;

		/// <summary>
		/// Combo member 'UnitSelector_Temperature_C_TextProvider'
		/// </summary>
		public UnitSelector_Temperature_FormatInfo_Item<T> UnitSelector_Temperature_C_TextProvider
		{
			// The item is created once and cached in the public field. Anything assigning that
			// field directly replaces the cached item, and the next read returns the new value.
			get
			{
				// The id has to match the key used by the values getter for this member. Here it
				// is spelled exactly as the property name.
				return _UnitSelector_Temperature_C_TextProvider ?? (_UnitSelector_Temperature_C_TextProvider = new UnitSelector_Temperature_FormatInfo_Item<T>(ValuesGetter, "UnitSelector_Temperature_C_TextProvider", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'UnitSelector_Temperature_F_TextProvider'
		/// </summary>
		public UnitSelector_Temperature_FormatInfo_Item<T> UnitSelector_Temperature_F_TextProvider
		{
			get
			{
				return _UnitSelector_Temperature_F_TextProvider ?? (_UnitSelector_Temperature_F_TextProvider = new UnitSelector_Temperature_FormatInfo_Item<T>(ValuesGetter, "UnitSelector_Temperature_F_TextProvider", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'UnitSelector_Temperature_K_TextProvider'
		/// </summary>
		public UnitSelector_Temperature_FormatInfo_Item<T> UnitSelector_Temperature_K_TextProvider
		{
			get
			{
				return _UnitSelector_Temperature_K_TextProvider ?? (_UnitSelector_Temperature_K_TextProvider = new UnitSelector_Temperature_FormatInfo_Item<T>(ValuesGetter, "UnitSelector_Temperature_K_TextProvider", TextResourceManager));
			}
		}

		/// <summary>
		/// Enumerating All creates any item that is still missing. Order is C, F, K, as written
		/// below.
		/// </summary>
		public System.Collections.Generic.IEnumerable<UnitSelector_Temperature_FormatInfo_Item<T>> All
		{
			get
			{
				yield return UnitSelector_Temperature_C_TextProvider;
				yield return UnitSelector_Temperature_F_TextProvider;
				yield return UnitSelector_Temperature_K_TextProvider;
			}
		}

	}

	/// <summary>
	/// A typed argument for a combo box argument 'UnitSelector_Temperature_FormatInfo'. It has to be constructed manually because the generator scripts don't have access to whether the typed argument is wrapped into a selector.
	/// </summary>
	public class UnitSelector_Temperature_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, UnitSelector_Temperature_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public UnitSelector_Temperature_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, UnitSelector_Temperature_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<UnitSelector_Temperature_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<UnitSelector_Temperature_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		/// <summary>
		/// Going through object turns this into a run-time check. Any IStandardComboMember&lt;T&gt;
		/// that is not a UnitSelector_Temperature_FormatInfo_Item&lt;T&gt; throws
		/// InvalidCastException, and null is passed on to the base setter as null.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (UnitSelector_Temperature_FormatInfo_Item<T>)(object)value; }
		/// <summary>
		/// The base sequence is enumerated anew on each pass and its items are yielded as they are,
		/// only seen through the interface type.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var value in base.AllValues) { yield return value; } } }
	}

	/// <summary>
	/// Class for a member of the enumeration 'UnitSelector_Temperature_FormatInfo'.
	/// </summary>
	public class UnitSelector_Temperature_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		TextResources.ITextResourceManager textResourceManager;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Name' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
		bool _Name_isParsed;
		string _Name;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Help' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
		bool _Help_isParsed;
		string _Help;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Value' of the class 'EnumFormatInfo'.
		/// </summary>
		public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
		bool _Value_isParsed;
		int _Value;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Image' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
		bool _Image_isParsed;
		string _Image;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_ExtraInformation' of the class 'EnumFormatInfo'.
		/// </summary>
		public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
		bool _ExtraInformation_isParsed;
		string _ExtraInformation;

		/// <summary>
		/// Only stores its arguments; each value is looked up lazily on the first read of its
		/// property.
		/// </summary>
		public UnitSelector_Temperature_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		/// <summary>
		/// The int is converted to T on every call, and only the int is cached.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }

		/// <summary>
		/// A new ITextResource conversion runs on each access from the cached string.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }

	}

	/// <summary>
	/// Class for combo member argument 'TemperatureCyclicDataEnabled'.
	/// This class can be used to obtain all informations, which are represented by the combo member values.
	/// </summary>
	public class TemperatureCyclicDataEnabled<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{

		/// <summary>
		/// Constructor for the class TemperatureCyclicDataEnabled;
		/// </summary>
		public TemperatureCyclicDataEnabled(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// If member '@TemperatureSimtp_Enabled_0' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public TemperatureCyclicDataEnabled_Item<T> _TemperatureSimtp_Enabled_0;

		/// <summary>
		/// If member '@TemperatureSimtp_Enabled_1' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public TemperatureCyclicDataEnabled_Item<T> _TemperatureSimtp_Enabled_1;

		/// <summary>
		/// Combo member 'TemperatureSimtp_Enabled_0'
		/// </summary>
		public TemperatureCyclicDataEnabled_Item<T> TemperatureSimtp_Enabled_0
		{
			// The first read creates the item and later reads reuse it. The cache has no lock, so
			// concurrent first reads may create separate instances.
			get
			{
				// This id is the lookup key for the values getter and must stay in step with the
				// data it reads.
				return _TemperatureSimtp_Enabled_0 ?? (_TemperatureSimtp_Enabled_0 = new TemperatureCyclicDataEnabled_Item<T>(ValuesGetter, "TemperatureSimtp_Enabled_0", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'TemperatureSimtp_Enabled_1'
		/// </summary>
		public TemperatureCyclicDataEnabled_Item<T> TemperatureSimtp_Enabled_1
		{
			get
			{
				return _TemperatureSimtp_Enabled_1 ?? (_TemperatureSimtp_Enabled_1 = new TemperatureCyclicDataEnabled_Item<T>(ValuesGetter, "TemperatureSimtp_Enabled_1", TextResourceManager));
			}
		}

		/// <summary>
		/// Each pass creates missing items through the getters, and items come out in the order 0,
		/// then 1.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TemperatureCyclicDataEnabled_Item<T>> All
		{
			get
			{
				yield return TemperatureSimtp_Enabled_0;
				yield return TemperatureSimtp_Enabled_1;
			}
		}

	}

	/// <summary>
	/// A typed argument for a combo box argument 'TemperatureCyclicDataEnabled'. It has to be constructed manually because the generator scripts don't have access to whether the typed argument is wrapped into a selector.
	/// </summary>
	public class TemperatureCyclicDataEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, TemperatureCyclicDataEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public TemperatureCyclicDataEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, TemperatureCyclicDataEnabled_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<TemperatureCyclicDataEnabled_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<TemperatureCyclicDataEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		/// <summary>
		/// The cast through object is checked at run time. Another implementation of
		/// IStandardComboMember&lt;T&gt; throws InvalidCastException, and null reaches the base
		/// setter unchanged.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (TemperatureCyclicDataEnabled_Item<T>)(object)value; }
		/// <summary>
		/// The base sequence is re-enumerated lazily on every pass and its item instances are
		/// yielded without copying.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var value in base.AllValues) { yield return value; } } }
	}

	/// <summary>
	/// Class for a member of the enumeration 'TemperatureCyclicDataEnabled'.
	/// </summary>
	public class TemperatureCyclicDataEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		TextResources.ITextResourceManager textResourceManager;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Name' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
		bool _Name_isParsed;
		string _Name;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Help' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
		bool _Help_isParsed;
		string _Help;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Value' of the class 'EnumFormatInfo'.
		/// </summary>
		public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
		bool _Value_isParsed;
		int _Value;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Image' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
		bool _Image_isParsed;
		string _Image;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_ExtraInformation' of the class 'EnumFormatInfo'.
		/// </summary>
		public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
		bool _ExtraInformation_isParsed;
		string _ExtraInformation;

		/// <summary>
		/// Only stores its arguments; nothing is read until a property is first used.
		/// </summary>
		public TemperatureCyclicDataEnabled_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		/// <summary>
		/// The conversion from int to T runs on every access and is not cached.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }

	}

	/// <summary>
	/// Class for combo member argument 'Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo'.
	/// This class can be used to obtain all informations, which are represented by the combo member values.
	/// </summary>
	public class Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{

		/// <summary>
		/// Constructor for the class Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo;
		/// </summary>
		public Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// If member '@DummyCyclic_Enabled_0' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T> _DummyCyclic_Enabled_0;

		/// <summary>
		/// If member '@DummyCyclic_Enabled_1' is requested by calling public member with the same name of this container, the method will automatically create this container because it is obviously required.
		/// </summary>
		public Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T> _DummyCyclic_Enabled_1;

		/// <summary>
		/// Combo member 'DummyCyclic_Enabled_0'
		/// </summary>
		public Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T> DummyCyclic_Enabled_0
		{
			// The first read creates and caches the item. Without a lock, two threads reading for
			// the first time at once can get different instances.
			get
			{
				// The id is the key the values getter uses and must match its data exactly.
				return _DummyCyclic_Enabled_0 ?? (_DummyCyclic_Enabled_0 = new Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>(ValuesGetter, "DummyCyclic_Enabled_0", TextResourceManager));
			}
		}

		/// <summary>
		/// Combo member 'DummyCyclic_Enabled_1'
		/// </summary>
		public Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T> DummyCyclic_Enabled_1
		{
			get
			{
				return _DummyCyclic_Enabled_1 ?? (_DummyCyclic_Enabled_1 = new Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>(ValuesGetter, "DummyCyclic_Enabled_1", TextResourceManager));
			}
		}

		/// <summary>
		/// One pass over All creates both items if they are missing, and yields them in the order
		/// 0, then 1.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>> All
		{
			get
			{
				yield return DummyCyclic_Enabled_0;
				yield return DummyCyclic_Enabled_1;
			}
		}

	}

	/// <summary>
	/// A typed argument for a combo box argument 'Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo'. It has to be constructed manually because the generator scripts don't have access to whether the typed argument is wrapped into a selector.
	/// </summary>
	public class Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		/// <summary>
		/// The cast through object is checked at run time. An IStandardComboMember&lt;T&gt; of any
		/// other class throws InvalidCastException, and null is passed through to the base setter.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T>)(object)value; }
		/// <summary>
		/// This re-enumerates base.AllValues lazily on each pass and yields the same instances
		/// under the interface type.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var value in base.AllValues) { yield return value; } } }
	}

	/// <summary>
	/// Class for a member of the enumeration 'Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo'.
	/// </summary>
	public class Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		TextResources.ITextResourceManager textResourceManager;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Name' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
		bool _Name_isParsed;
		string _Name;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Help' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
		bool _Help_isParsed;
		string _Help;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Value' of the class 'EnumFormatInfo'.
		/// </summary>
		public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
		bool _Value_isParsed;
		int _Value;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_Image' of the class 'EnumFormatInfo'.
		/// </summary>
		public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
		bool _Image_isParsed;
		string _Image;

		/// <summary>
		/// Provides access to string[or string+image, the rest int] representation of the data member '_ExtraInformation' of the class 'EnumFormatInfo'.
		/// </summary>
		public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
		bool _ExtraInformation_isParsed;
		string _ExtraInformation;

		/// <summary>
		/// Only stores its arguments; each value is fetched on the first read of its property.
		/// </summary>
		public Forward_Cyclic_Telegram_Mask_Dummy_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		/// <summary>
		/// The cached int is turned into T on every access.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }

	}

}

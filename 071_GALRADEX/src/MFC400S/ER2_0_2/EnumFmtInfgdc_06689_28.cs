/*
 * Defines option sets for combo arguments, and adapters that expose the current selection through
 * a common interface. Each set class derives from EnumBase. On first access it creates an item
 * object for each option, keyed by an id string, and passes in the base's ValuesGetter and
 * TextResourceManager. Each item reads its Name, Help, Value, Image and ExtraInformation fields
 * through EnumFieldConverter, caches them, and converts them for the IStandardComboMember view.
 * Each typed-argument class wraps ComboTypedArgument and presents the selection and the option
 * list as IStandardComboMember values by casting to and from its own item type.
 */
namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Lets code that only knows IComboTypedArgument with IStandardComboMember read and change the
	/// selection of a combo argument whose options are FmtInfgdc_06689_28_Item objects.
	/// </summary>
	public class FmtInfgdc_06689_28_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, FmtInfgdc_06689_28_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Passes every argument to the base unchanged; toComboMember and fromComboMember convert
		/// between a raw T and an item, and allValues supplies the option list.
		/// </summary>
		public FmtInfgdc_06689_28_ItemTypedArgument
		(
			HMI.Core.IArgument argument, 
			TextResources.ITextResourceManager textResourceManager, 
			HMI.Core.TypedArgumentConversion<T, FmtInfgdc_06689_28_Item<T>> toComboMember, 
			HMI.Core.TypedArgumentConversion<FmtInfgdc_06689_28_Item<T>, T> fromComboMember, 
			System.Collections.Generic.IEnumerable<FmtInfgdc_06689_28_Item<T>> allValues
		)
		: base
		(
			argument, 
			textResourceManager, 
			toComboMember, 
			fromComboMember, 
			allValues
		)
		{
		}
		/// <summary>
		/// The getter returns the base selection as the interface type. The setter downcasts, so an
		/// IStandardComboMember that is not an FmtInfgdc_06689_28_Item throws InvalidCastException,
		/// while null passes through the cast.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get 
			{
				return base.ValueAsCombo;
			}
			set 
			{
				base.ValueAsCombo = (FmtInfgdc_06689_28_Item<T>)value;
			}
		}
		/// <summary>
		/// The unqualified AllValues here binds to the base property, not to this explicit
		/// implementation, so there is no recursion. Because this is an iterator, each new
		/// enumeration reads the base list again.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (FmtInfgdc_06689_28_Item<T> value in AllValues)
				{
					yield return value;
				}
			}
		}
	}

	/// <summary>
	/// One combo option, identified by id; its field values are fetched through dataGetter on first
	/// use and then kept.
	/// </summary>
	public class FmtInfgdc_06689_28_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> 
	{ 
		/// <summary>
		/// dataGetter and id form the lookup pair handed to every EnumFieldConverter call in this
		/// class.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		public FmtInfgdc_06689_28_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		/// <summary>
		/// A separate flag marks a field as read, so a null result is cached as well and not
		/// fetched again.
		/// </summary>
		private string _Name;
		private bool _Name_isParsed = false;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// The flag is set before the conversion runs, so if Convert throws, later
					// reads return null and do not retry.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name" );
				}
				return _Name;
			}
		}
		private string _Help;
		private bool _Help_isParsed = false;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help" );
				}
				return _Help;
			}
		}
		/// <summary>
		/// Holds 0 until the first read of Value succeeds.
		/// </summary>
		private int _Value;
		private bool _Value_isParsed = false;
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					// Reads the "Value" field as an int; the explicit interface Value below builds
					// on this cached number.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value" );
				}
				return _Value;
			}
		}
		private string _Image;
		private bool _Image_isParsed = false;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image" );
				}
				return _Image;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed = false;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation" );
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// Turns the cached int into T through the converter on every call; the cast throws if the
		/// returned object is not a T.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
					return (T)HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		/// <summary>
		/// Wraps the cached Name string as an ITextResource; the conversion result is not cached,
		/// so each read converts again.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
					return (TextResources.ITextResource)HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
					return (TextResources.ITextResource)HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		/// <summary>
		/// Passes the cached ExtraInformation through the string-to-string converter and casts the
		/// result back to string.
		/// </summary>
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
					return (string)HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	} 

	/// <summary>
	/// Option set with three members; EnumBase supplies the ValuesGetter and TextResourceManager
	/// that every item is built with.
	/// </summary>
	public class StatusOutputASimfmtInfValid<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// The public backing fields stay null until the matching property is first read, unless a
		/// caller assigns them directly.
		/// </summary>
		public StatusOutputASimfmtInfValid_Item<T> _StatusOutputASimtp_Valid_0;
		public StatusOutputASimfmtInfValid_Item<T> _StatusOutputASimtp_Valid_1;
		public StatusOutputASimfmtInfValid_Item<T> _StatusOutputASimtp_Valid_2;
		public StatusOutputASimfmtInfValid(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
		: base(name, environment, textResourceManager)
		{
		}
		public StatusOutputASimfmtInfValid_Item<T> StatusOutputASimtp_Valid_0
		{
			get
			{
				// The ?? operator creates the item on first access and returns the same instance
				// afterwards, so all callers share one item and its cached fields; the id equals
				// the property name.
				return _StatusOutputASimtp_Valid_0 ?? (_StatusOutputASimtp_Valid_0 = new StatusOutputASimfmtInfValid_Item<T>(ValuesGetter, "StatusOutputASimtp_Valid_0", TextResourceManager));
			}
		}
		public StatusOutputASimfmtInfValid_Item<T> StatusOutputASimtp_Valid_1
		{
			get
			{
				return _StatusOutputASimtp_Valid_1 ?? (_StatusOutputASimtp_Valid_1 = new StatusOutputASimfmtInfValid_Item<T>(ValuesGetter, "StatusOutputASimtp_Valid_1", TextResourceManager));
			}
		}
		public StatusOutputASimfmtInfValid_Item<T> StatusOutputASimtp_Valid_2
		{
			get
			{
				return _StatusOutputASimtp_Valid_2 ?? (_StatusOutputASimtp_Valid_2 = new StatusOutputASimfmtInfValid_Item<T>(ValuesGetter, "StatusOutputASimtp_Valid_2", TextResourceManager));
			}
		}
		/// <summary>
		/// Yields the three options in fixed order 0, 1, 2, going through the properties so that
		/// enumerating creates any missing items.
		/// </summary>
		public System.Collections.Generic.IEnumerable<StatusOutputASimfmtInfValid_Item<T>> All
		{
			get
			{
				yield return StatusOutputASimtp_Valid_0;
				yield return StatusOutputASimtp_Valid_1;
				yield return StatusOutputASimtp_Valid_2;
			}
		}
	} 

	/// <summary>
	/// Same adapter as the one above, for StatusOutputASimfmtInfValid_Item options.
	/// </summary>
	public class StatusOutputASimfmtInfValid_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, StatusOutputASimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Forwards all arguments to ComboTypedArgument without checks.
		/// </summary>
		public StatusOutputASimfmtInfValid_ItemTypedArgument
		(
			HMI.Core.IArgument argument, 
			TextResources.ITextResourceManager textResourceManager, 
			HMI.Core.TypedArgumentConversion<T, StatusOutputASimfmtInfValid_Item<T>> toComboMember, 
			HMI.Core.TypedArgumentConversion<StatusOutputASimfmtInfValid_Item<T>, T> fromComboMember, 
			System.Collections.Generic.IEnumerable<StatusOutputASimfmtInfValid_Item<T>> allValues
		)
		: base
		(
			argument, 
			textResourceManager, 
			toComboMember, 
			fromComboMember, 
			allValues
		)
		{
		}
		/// <summary>
		/// Setting a member of another item class throws InvalidCastException; null is accepted by
		/// the cast.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get 
			{
				return base.ValueAsCombo;
			}
			set 
			{
				base.ValueAsCombo = (StatusOutputASimfmtInfValid_Item<T>)value;
			}
		}
		/// <summary>
		/// Re-yields each base option as IStandardComboMember, reading the base AllValues anew for
		/// each enumeration.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (StatusOutputASimfmtInfValid_Item<T> value in AllValues)
				{
					yield return value;
				}
			}
		}
	}

	/// <summary>
	/// Option item built by StatusOutputASimfmtInfValid; it reads its fields lazily, in the same
	/// pattern as FmtInfgdc_06689_28_Item.
	/// </summary>
	public class StatusOutputASimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> 
	{ 
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		public StatusOutputASimfmtInfValid_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		private string _Name;
		private bool _Name_isParsed = false;
		public string Name
		{
			get
			{
				// The flag comes first, so a failing or null conversion is never retried for this
				// instance.
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name" );
				}
				return _Name;
			}
		}
		private string _Help;
		private bool _Help_isParsed = false;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help" );
				}
				return _Help;
			}
		}
		private int _Value;
		private bool _Value_isParsed = false;
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					// An int read of the "Value" field; it stays 0 if the conversion throws.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value" );
				}
				return _Value;
			}
		}
		private string _Image;
		private bool _Image_isParsed = false;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image" );
				}
				return _Image;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed = false;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation" );
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// The int from Value is converted to T on each call, for example a cached 2 goes through
		/// ConvertFrom&lt;int&gt;(2); the cast fails if the result is not a T.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
					return (T)HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		/// <summary>
		/// Name and Help are converted to ITextResource on each read, starting from the cached
		/// strings.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
					return (TextResources.ITextResource)HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
					return (TextResources.ITextResource)HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
					return (string)HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	} 

	/// <summary>
	/// Option set with two members, built the same way as StatusOutputASimfmtInfValid.
	/// </summary>
	public class StatusOutputASimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// Null until the first property read creates the item.
		/// </summary>
		public StatusOutputASimReadOnly_Item<T> _StatusOutputASimtp_SimVarReadOnly_0;
		public StatusOutputASimReadOnly_Item<T> _StatusOutputASimtp_SimVarReadOnly_1;
		public StatusOutputASimReadOnly(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
		: base(name, environment, textResourceManager)
		{
		}
		public StatusOutputASimReadOnly_Item<T> StatusOutputASimtp_SimVarReadOnly_0
		{
			get
			{
				// Creates the item once, with id "StatusOutputASimtp_SimVarReadOnly_0" and the
				// base's ValuesGetter and TextResourceManager, then returns the same instance.
				return _StatusOutputASimtp_SimVarReadOnly_0 ?? (_StatusOutputASimtp_SimVarReadOnly_0 = new StatusOutputASimReadOnly_Item<T>(ValuesGetter, "StatusOutputASimtp_SimVarReadOnly_0", TextResourceManager));
			}
		}
		public StatusOutputASimReadOnly_Item<T> StatusOutputASimtp_SimVarReadOnly_1
		{
			get
			{
				return _StatusOutputASimtp_SimVarReadOnly_1 ?? (_StatusOutputASimtp_SimVarReadOnly_1 = new StatusOutputASimReadOnly_Item<T>(ValuesGetter, "StatusOutputASimtp_SimVarReadOnly_1", TextResourceManager));
			}
		}
		/// <summary>
		/// Yields option 0 and then option 1, creating each on demand.
		/// </summary>
		public System.Collections.Generic.IEnumerable<StatusOutputASimReadOnly_Item<T>> All
		{
			get
			{
				yield return StatusOutputASimtp_SimVarReadOnly_0;
				yield return StatusOutputASimtp_SimVarReadOnly_1;
			}
		}
	} 

	/// <summary>
	/// Adapter exposing StatusOutputASimReadOnly_Item options through the IStandardComboMember view
	/// of the combo interface.
	/// </summary>
	public class StatusOutputASimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, StatusOutputASimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public StatusOutputASimReadOnly_ItemTypedArgument
		(
			HMI.Core.IArgument argument, 
			TextResources.ITextResourceManager textResourceManager, 
			HMI.Core.TypedArgumentConversion<T, StatusOutputASimReadOnly_Item<T>> toComboMember, 
			HMI.Core.TypedArgumentConversion<StatusOutputASimReadOnly_Item<T>, T> fromComboMember, 
			System.Collections.Generic.IEnumerable<StatusOutputASimReadOnly_Item<T>> allValues
		)
		: base
		(
			argument, 
			textResourceManager, 
			toComboMember, 
			fromComboMember, 
			allValues
		)
		{
		}
		/// <summary>
		/// The setter casts to StatusOutputASimReadOnly_Item and throws for any other member type;
		/// the getter simply upcasts the base selection.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get 
			{
				return base.ValueAsCombo;
			}
			set 
			{
				base.ValueAsCombo = (StatusOutputASimReadOnly_Item<T>)value;
			}
		}
		/// <summary>
		/// Binds to the base AllValues and yields each option as the interface type.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (StatusOutputASimReadOnly_Item<T> value in AllValues)
				{
					yield return value;
				}
			}
		}
	}

	/// <summary>
	/// Option item for StatusOutputASimReadOnly; dataGetter and id select which stored values it
	/// reads.
	/// </summary>
	public class StatusOutputASimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> 
	{ 
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		public StatusOutputASimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		private string _Name;
		private bool _Name_isParsed = false;
		public string Name
		{
			get
			{
				// Reads the "Name" field only once per instance, caching null results as well.
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name" );
				}
				return _Name;
			}
		}
		private string _Help;
		private bool _Help_isParsed = false;
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help" );
				}
				return _Help;
			}
		}
		private int _Value;
		private bool _Value_isParsed = false;
		public int Value
		{
			get
			{
				// The int result backs the T-typed interface Value further down.
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value" );
				}
				return _Value;
			}
		}
		private string _Image;
		private bool _Image_isParsed = false;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image" );
				}
				return _Image;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed = false;
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					// Reads "ExtraInformation" once; the explicit interface property converts the
					// cached string again on each call.
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation" );
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// Converts the cached int to T on every read, with no caching of the converted value.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
					return (T)HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
					return (TextResources.ITextResource)HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
					return (TextResources.ITextResource)HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		/// <summary>
		/// String-to-string conversion of the cached ExtraInformation, then cast to string.
		/// </summary>
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
					return (string)HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	} 
}

/*
 * Defines typed, lazily read combo-box entries and the sets that hold them. Each item class pulls
 * its Name, Help, Value, Image and ExtraInformation from a ValuesGetter by its id, and reads each
 * field at most once. Each FormatInfo class derives from EnumBase, builds its items on first
 * access using the base's ValuesGetter and TextResourceManager, and lists them in a fixed order
 * through All. Each ItemTypedArgument class wraps a ComboTypedArgument over those items and
 * exposes it through the generic IStandardComboMember<T> view. The usual path is: a FormatInfo
 * property creates an item, the item's getters call EnumFieldConverter on demand, and the typed
 * argument converts between T and the selected item.
 */
using System;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// One entry of a combo set, identified by id, whose fields are read through the ValuesGetter
	/// only when first asked for. T is the value type that the IStandardComboMember&lt;T&gt; view
	/// converts the int Value into.
	/// </summary>
	public class Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Source passed to every EnumFieldConverter&lt;...&gt;.Convert call together with id and a
		/// field name.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		/// <summary>
		/// Key of this entry, such as "gdc_42484_36_0_Text", which selects its row for each field
		/// lookup.
		/// </summary>
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		
		private string _Name;
		/// <summary>
		/// Each _isParsed flag marks its field as already read, so that a null Name or a zero Value
		/// is not fetched again.
		/// </summary>
		private bool _Name_isParsed;
		
		private string _Help;
		private bool _Help_isParsed;
		
		private int _Value;
		private bool _Value_isParsed;
		
		private string _Image;
		private bool _Image_isParsed;
		
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		
		
		public Gdc_38016_32_CO_A_Polarity_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		public string Name {
			get {
				if (!_Name_isParsed) {
					// The flag is set before Convert runs, so if Convert throws, later reads skip
					// the call and return the default null.
					_Name_isParsed = true;
					// For example, the first read calls Convert(dataGetter, id, "Name") and stores
					// the string; every later read returns that stored string.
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
				// A cached 0 counts as a read value here, because the flag and not the number
				// decides whether to call Convert again.
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					// The field is read as int and stored as int; the conversion to T happens only
					// in the interface view below.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		
		public string Image {
			get {
				// Image follows the same read-once rule and has no explicit interface counterpart
				// in this class.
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
		
		
		/// <summary>
		/// The conversion to T is not cached and runs on every read, while the int it starts from
		/// comes from the cached Value above.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		
		/// <summary>
		/// Builds an ITextResource from the cached Name string on each read; the text itself is
		/// fetched only once.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		
		/// <summary>
		/// Same as Name: the Help string is fetched once, and the ITextResource is rebuilt from it
		/// on every call.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		
		/// <summary>
		/// Passes the cached ExtraInformation through
		/// EnumFieldConverter&lt;string&gt;.ConvertFrom&lt;string&gt; on each read, so any mapping
		/// that converter applies is repeated every time.
		/// </summary>
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}
	
	/// <summary>
	/// Set of three entries built on demand. Name, environment and text manager go to EnumBase,
	/// which supplies the ValuesGetter and TextResourceManager handed to every item.
	/// </summary>
	public class Gdc_42484_32_Current_Span_A_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{	
		/// <summary>
		/// The backing fields are public, so outside code can assign or clear them. A null field is
		/// rebuilt on the next property read, and a non-null one is returned as it stands.
		/// </summary>
		public Gdc_42484_32_Current_Span_A_FormatInfo_Item<T> _Gdc_42484_36_0_Text;
		public Gdc_42484_32_Current_Span_A_FormatInfo_Item<T> _Gdc_42484_36_1_Text;
		public Gdc_42484_32_Current_Span_A_FormatInfo_Item<T> _Gdc_42484_36_2_Text;
		
		/// <summary>
		/// Does no work of its own: no items exist until one of the properties below or All is
		/// read.
		/// </summary>
		public Gdc_42484_32_Current_Span_A_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
		
		
		
		public Gdc_42484_32_Current_Span_A_FormatInfo_Item<T> Gdc_42484_36_0_Text {
			get {
				// The ?? creates the item only while the field is null and stores it, so repeated
				// reads return one shared instance whose field cache is kept.
				return _Gdc_42484_36_0_Text ?? (_Gdc_42484_36_0_Text = new Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>(ValuesGetter, "gdc_42484_36_0_Text", TextResourceManager));
			}
		}
						
		/// <summary>
		/// Same pattern, with the id suffix 1; the id string must stay in step with the row that
		/// the ValuesGetter holds.
		/// </summary>
		public Gdc_42484_32_Current_Span_A_FormatInfo_Item<T> Gdc_42484_36_1_Text {
			get {
				return _Gdc_42484_36_1_Text ?? (_Gdc_42484_36_1_Text = new Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>(ValuesGetter, "gdc_42484_36_1_Text", TextResourceManager));
			}
		}
						
		public Gdc_42484_32_Current_Span_A_FormatInfo_Item<T> Gdc_42484_36_2_Text {
			get {
				return _Gdc_42484_36_2_Text ?? (_Gdc_42484_36_2_Text = new Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>(ValuesGetter, "gdc_42484_36_2_Text", TextResourceManager));
			}
		}
						
		/// <summary>
		/// A deferred iterator: each enumeration goes through the three getters in order 0, 1, 2,
		/// so items are created on the first pass and reused after that.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>> All {
			get {
				yield return Gdc_42484_36_0_Text;
				yield return Gdc_42484_36_1_Text;
				yield return Gdc_42484_36_2_Text;
			}
		}	}
	
	/// <summary>
	/// Typed argument whose selected value is a Current_Span item. It also implements the interface
	/// over IStandardComboMember&lt;T&gt;, so callers that know only that interface can read and
	/// set the selection.
	/// </summary>
	public class Gdc_42484_32_Current_Span_A_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// All parameters go to ComboTypedArgument unchanged. allValues is normally the All
		/// sequence of the matching FormatInfo, and the two conversions map between T and an item.
		/// </summary>
		public Gdc_42484_32_Current_Span_A_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
		
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				// Returns the base's typed selection and widens it to the interface type.
				return ValueAsCombo;
			}
			set {
				// Narrows through object to this item class. Any other IStandardComboMember<T>
				// implementation makes the cast throw InvalidCastException, and null passes
				// through as null.
				ValueAsCombo = (Gdc_42484_32_Current_Span_A_FormatInfo_Item<T>)(object) value;
			}
		}
		
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// Re-yields the base's AllValues lazily as the interface type, so each enumeration
				// of this view enumerates the base sequence again.
				foreach (var e in AllValues)
					yield return e;
			}
		}
	}
	
	/// <summary>
	/// Same read-once item shape as the Polarity item above, serving as the entry type of the
	/// Current_Span set and its typed argument.
	/// </summary>
	public class Gdc_42484_32_Current_Span_A_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		/// <summary>
		/// Stored by the constructor beside dataGetter and id for this item.
		/// </summary>
		private TextResources.ITextResourceManager textResourceManager;
		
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
		
		
		public Gdc_42484_32_Current_Span_A_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		public string Name {
			get {
				if (!_Name_isParsed) {
					_Name_isParsed = true;
					// First read only: Convert with field name "Name"; the result, null included,
					// is kept for later reads.
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		
		public string Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					// Help is cached apart from Name, so reading one never triggers the lookup of
					// the other.
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		
		public int Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					// Fetched as int; for example, if the row holds 2, Value returns 2 and the
					// interface view below passes 2 to ConvertFrom<int>.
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
					// The flag comes before the call here too, so a throwing lookup leaves
					// ExtraInformation null from then on.
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		
		
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
			get {
				// Converted on every read; only the int underneath is cached.
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
			get {
				// Wraps the cached Name as an ITextResource, so localisation handling is left to
				// the converter.
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}
	
	/// <summary>
	/// Set of two entries, with ids "gdc_38038_36_0_Text" and "gdc_38038_36_1_Text", built on
	/// demand through the EnumBase members.
	/// </summary>
	public class Gdc_38038_32_Alarm_Code_A_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{	
		/// <summary>
		/// Public backing fields, null until the matching property is first read.
		/// </summary>
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T> _Gdc_38038_36_0_Text;
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T> _Gdc_38038_36_1_Text;
		
		public Gdc_38038_32_Alarm_Code_A_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
		
		
		
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T> Gdc_38038_36_0_Text {
			get {
				// Creates and stores the first item on first access; later reads get the same
				// object.
				return _Gdc_38038_36_0_Text ?? (_Gdc_38038_36_0_Text = new Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>(ValuesGetter, "gdc_38038_36_0_Text", TextResourceManager));
			}
		}
						
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T> Gdc_38038_36_1_Text {
			get {
				return _Gdc_38038_36_1_Text ?? (_Gdc_38038_36_1_Text = new Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>(ValuesGetter, "gdc_38038_36_1_Text", TextResourceManager));
			}
		}
						
		/// <summary>
		/// Enumerates exactly the two items in id order and creates them if they do not exist yet.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>> All {
			get {
				yield return Gdc_38038_36_0_Text;
				yield return Gdc_38038_36_1_Text;
			}
		}	}
	
	/// <summary>
	/// Typed argument over Alarm_Code items, with the same interface adaptation as the Current_Span
	/// argument.
	/// </summary>
	public class Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Forwards the argument, text manager, both conversions and the value list to
		/// ComboTypedArgument.
		/// </summary>
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
		
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				return ValueAsCombo;
			}
			set {
				// Accepts only Alarm_Code items: any other member type throws on the cast.
				ValueAsCombo = (Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T>)(object) value;
			}
		}
		
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// A fresh pass over the base AllValues on each enumeration, handing each item out
				// as IStandardComboMember<T>.
				foreach (var e in AllValues)
					yield return e;
			}
		}
	}
	
	/// <summary>
	/// Alarm_Code entry, keeping the same once-only lookup of its five fields by id.
	/// </summary>
	public class Gdc_38038_32_Alarm_Code_A_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		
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
		
		
		public Gdc_38038_32_Alarm_Code_A_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		public string Name {
			get {
				if (!_Name_isParsed) {
					_Name_isParsed = true;
					// Looks up "Name" for this id once, then serves the stored string.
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
					// A row that yields 0 is still cached, because the flag alone decides whether
					// to call again.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		
		public string Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					// Image is read once like the rest; nothing in this class exposes it through
					// the interface.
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
		
		
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
			get {
				// Turns the cached int into T anew on each read of the interface Value.
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
			get {
				// Rebuilds the Help text resource from the cached string on each call.
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}
	
	/// <summary>
	/// Set of two entries for Fehlererkennung, ids ending in 0 and 1, created on first access from
	/// the base class's getter and text manager.
	/// </summary>
	public class Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{	
		/// <summary>
		/// Public, so assigning null forces the matching item to be rebuilt, with an empty cache,
		/// on the next read.
		/// </summary>
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T> _Gdc_38041_36_0_Text;
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T> _Gdc_38041_36_1_Text;
		
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
		
		
		
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T> Gdc_38041_36_0_Text {
			get {
				// Lazy creation: the item and its field cache live as long as this set keeps the
				// reference.
				return _Gdc_38041_36_0_Text ?? (_Gdc_38041_36_0_Text = new Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>(ValuesGetter, "gdc_38041_36_0_Text", TextResourceManager));
			}
		}
						
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T> Gdc_38041_36_1_Text {
			get {
				return _Gdc_38041_36_1_Text ?? (_Gdc_38041_36_1_Text = new Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>(ValuesGetter, "gdc_38041_36_1_Text", TextResourceManager));
			}
		}
						
		/// <summary>
		/// Yields the two items in fixed order; callers that enumerate it twice see the same
		/// instances.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>> All {
			get {
				yield return Gdc_38041_36_0_Text;
				yield return Gdc_38041_36_1_Text;
			}
		}	}
	
	/// <summary>
	/// Typed argument for Fehlererkennung items, also exposed through IComboTypedArgument over
	/// IStandardComboMember&lt;T&gt;.
	/// </summary>
	public class Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Forwards everything to ComboTypedArgument; this class adds only the interface view.
		/// </summary>
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
		
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				return ValueAsCombo;
			}
			set {
				// The interface setter can only store items of this class; null clears the
				// selection through the base setter.
				ValueAsCombo = (Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T>)(object) value;
			}
		}
		
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// Lazily mirrors the base list as the interface type without copying it.
				foreach (var e in AllValues)
					yield return e;
			}
		}
	}
	
	/// <summary>
	/// Fehlererkennung entry with the same lazy lookup of Name, Help, Value, Image and
	/// ExtraInformation.
	/// </summary>
	public class Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		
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
		
		
		public Gdc_38041_32_Stromausgang_A_Fehlererkennung_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		public string Name {
			get {
				if (!_Name_isParsed) {
					_Name_isParsed = true;
					// Looks up "Name" for this id on first read only.
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		
		public string Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					// The Help lookup runs on its own first read, apart from the other fields.
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		
		public int Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					// The lookup yields an int; the conversion to T is left to the interface
					// property.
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
					// Marked as read before the lookup, so a throwing lookup is not retried.
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		
		
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
			get {
				// ConvertFrom<int> runs on each read; only the int underneath is cached.
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
			get {
				// The cached Name string becomes an ITextResource anew on each call.
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}
	
	/// <summary>
	/// Set of three entries for Ctrl_BU, ids ending in 0, 1 and 2, built lazily like the other sets
	/// in this namespace.
	/// </summary>
	public class Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{	
		/// <summary>
		/// Public backing fields, filled by the getters below the first time each is read.
		/// </summary>
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T> _Gdc_38017_36_0_Text;
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T> _Gdc_38017_36_1_Text;
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T> _Gdc_38017_36_2_Text;
		
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
		
		
		
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T> Gdc_38017_36_0_Text {
			get {
				// Creates the item with id "gdc_38017_36_0_Text" on first access and returns the
				// stored one afterwards.
				return _Gdc_38017_36_0_Text ?? (_Gdc_38017_36_0_Text = new Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>(ValuesGetter, "gdc_38017_36_0_Text", TextResourceManager));
			}
		}
						
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T> Gdc_38017_36_1_Text {
			get {
				return _Gdc_38017_36_1_Text ?? (_Gdc_38017_36_1_Text = new Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>(ValuesGetter, "gdc_38017_36_1_Text", TextResourceManager));
			}
		}
						
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T> Gdc_38017_36_2_Text {
			get {
				// The third entry uses suffix 2; a new entry would need its own field, a property
				// like this and a line in All.
				return _Gdc_38017_36_2_Text ?? (_Gdc_38017_36_2_Text = new Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>(ValuesGetter, "gdc_38017_36_2_Text", TextResourceManager));
			}
		}
						
		/// <summary>
		/// Deferred: nothing is created until the sequence is iterated, and then only as far as the
		/// caller reads.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>> All {
			get {
				yield return Gdc_38017_36_0_Text;
				yield return Gdc_38017_36_1_Text;
				yield return Gdc_38017_36_2_Text;
			}
		}	}
	
	/// <summary>
	/// Typed argument over Ctrl_BU items, adapted to the generic combo-member interface.
	/// </summary>
	public class Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Passes all arguments to ComboTypedArgument unchanged.
		/// </summary>
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
		
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				return ValueAsCombo;
			}
			set {
				// Narrows the interface value to a Ctrl_BU item; items from any other set throw
				// InvalidCastException.
				ValueAsCombo = (Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T>)(object) value;
			}
		}
		
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// Each enumeration walks the base AllValues again and yields each item as the
				// interface type.
				foreach (var e in AllValues)
					yield return e;
			}
		}
	}
	
	/// <summary>
	/// Ctrl_BU entry; its five fields are looked up by id once each and then served from the cache.
	/// </summary>
	public class Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		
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
		
		
		public Gdc_38017_32_Stromausgang_A_Ctrl_BU_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		public string Name {
			get {
				if (!_Name_isParsed) {
					_Name_isParsed = true;
					// The first Name read calls Convert with "Name"; the string, or null, is kept.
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
					// Fetched once as int; a stored 0 is returned from then on without another
					// lookup.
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
					// The flag is set first, so a throwing lookup leaves this null without a
					// retry.
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		
		
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
			get {
				// Turns the cached int into T on each read.
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
			get {
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
			get {
				// Runs the cached ExtraInformation through the string converter on every call.
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}
}

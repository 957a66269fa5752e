/*
 * Defines the enum item lists and combo argument wrappers that turn a raw int argument into a
 * selectable item and back. A FormatInfo class lazily creates its two items, giving each the
 * ValuesGetter from EnumBase and a fixed id, and All yields them in a fixed order. Each item loads
 * Name, Help, Value, Image and ExtraInformation through EnumFieldConverter on first access and
 * caches them. Items also expose these through IStandardComboMember<T>, with Value converted to T
 * and Name and Help converted to text resources. An ItemTypedArgument class extends
 * ComboTypedArgument over its item type and re-exposes ValueAsCombo and AllValues under the
 * interface type. The CorrMassFlow and MassFlow families match each other member for member.
 */
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
	#region Enums

	#region CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo
	/// <summary>
	/// ValuesGetter and TextResourceManager used below are not declared here; they come from
	/// EnumBase, which receives the name, environment and text resource manager through the
	/// constructor.
	/// </summary>
	public class CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
	{
		public CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager): base(name, environment, textResourceManager)
		{
		}


		#region Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text

		/// <summary>
		/// The item is created on the first read and cached, so later reads and every pass over All
		/// return the same instance. Its id string is the key the item hands to EnumFieldConverter
		/// for every field.
		/// </summary>
		public global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text { get => _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager)); }
		public global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;

		#endregion
		#region Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text

		/// <summary>
		/// The second item is created the same lazy way and differs from the first only in its id.
		/// </summary>
		public global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text { get => _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager)); }
		public global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;

		#endregion

		/// <summary>
		/// Yields Disabled, then Enabled, each through its getter so both get created if needed.
		/// Lookups that stop at the first match depend on this order.
		/// </summary>
		public IEnumerable<global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
			}
		}
	}
	#endregion

	#region CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>
	/// <summary>
	/// One enum entry identified by id. Its fields are read through dataGetter only when first
	/// asked for, and each field is loaded independently.
	/// </summary>
	public class CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : 
		global::HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Each field load calls EnumFieldConverter with this getter, the id, and a field name such
		/// as "Name" or "Value".
		/// </summary>
		private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private global::TextResources.ITextResourceManager textResourceManager;
		public CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
		{
			#region Initialize local fields
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
			#endregion
		}


		#region Name

		/// <summary>
		/// A flag, not a null check, marks the field as loaded, so a null result is cached too and
		/// Convert runs at most once for this field. The flag is set before Convert runs, so if the
		/// call throws it is not repeated and later reads return null.
		/// </summary>
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Name;
		private bool _Name_isParsed;

		#endregion
		#region Help

		/// <summary>
		/// Help is loaded once under the field name "Help", independently of Name.
		/// </summary>
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		private string _Help;
		private bool _Help_isParsed;

		#endregion
		#region Value

		/// <summary>
		/// Value is read as an int under the field name "Value". It is the number that combo
		/// lookups compare raw argument values against and convert back to T. If the load throws,
		/// later reads return 0.
		/// </summary>
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private int _Value;
		private bool _Value_isParsed;

		#endregion
		#region Image

		/// <summary>
		/// Image is loaded once under the field name "Image", with the same flag rule as the fields
		/// above.
		/// </summary>
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _Image;
		private bool _Image_isParsed;

		#endregion
		#region ExtraInformation

		/// <summary>
		/// ExtraInformation is loaded once. The interface member of the same name passes it through
		/// EnumFieldConverter&lt;string&gt;.ConvertFrom&lt;string&gt; on every read.
		/// </summary>
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;

		#endregion

		// <summary>
		// Get converted value of the enum prop,but the unparsed value remains in the source file.
		// </summary>

		T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value); }

		/// <summary>
		/// This is the interface view of Name. The cached string is converted to an ITextResource
		/// on each call, and the converted result is not cached.
		/// </summary>
		global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name); }

		/// <summary>
		/// Help goes through the same per-call conversion to an ITextResource as Name.
		/// </summary>
		global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help); }

		/// <summary>
		/// Returns the cached string after a string-to-string conversion, repeated on each call.
		/// </summary>
		string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation); }
	}
	#endregion

	#region CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>
	/// <summary>
	/// A combo argument over the concrete item type that also implements the
	/// IStandardComboMember&lt;T&gt; view, so code holding only the interface can read and set the
	/// selection.
	/// </summary>
	public class CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, 
		global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Forwards the raw argument, both conversion delegates and the item list unchanged to
		/// ComboTypedArgument. CorrMassFlow_Measurement_ES supplies these from a newly built
		/// FormatInfo.
		/// </summary>
		public CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(global::HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}


		#region Explicit implementations
		
		/// <summary>
		/// The getter returns the base ValueAsCombo as the interface type. The setter casts to the
		/// concrete item type, so assigning an IStandardComboMember&lt;T&gt; of any other class
		/// throws InvalidCastException, while null passes the cast.
		/// </summary>
		global::HMI.Core.ContractGeneration.IStandardComboMember<T> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (global::IFC400.ER0_0_1.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value; }

		/// <summary>
		/// Re-yields the base AllValues lazily, element by element, typed as the interface. Each
		/// enumeration walks the base sequence again.
		/// </summary>
		IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (var e in AllValues) yield return e;
			}
		}

		#endregion
	}
	#endregion

	#region Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>
	/// <summary>
	/// Uses the same field loading as the CorrMassFlow item, for the entries of the combo at slot 1
	/// of CorrMassFlow_Measurement_ES.
	/// </summary>
	public class Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> : 
		global::HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Only the getter, the id and the field name decide what each property below loads.
		/// </summary>
		private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private global::TextResources.ITextResourceManager textResourceManager;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
		{
			#region Initialize local fields
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
			#endregion
		}


		#region Name

		/// <summary>
		/// As in every item class here, Name keeps its own isParsed flag, so reading it does not
		/// load Help or Value.
		/// </summary>
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Name;
		private bool _Name_isParsed;

		#endregion
		#region Help

		/// <summary>
		/// Help is loaded once under the field name "Help".
		/// </summary>
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		private string _Help;
		private bool _Help_isParsed;

		#endregion
		#region Value

		/// <summary>
		/// This is the int that the slot 1 lookup in CorrMassFlow_Measurement_ES matches raw values
		/// against, and that fromComboMember converts back to T.
		/// </summary>
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private int _Value;
		private bool _Value_isParsed;

		#endregion
		#region Image

		/// <summary>
		/// Image is loaded once under the field name "Image".
		/// </summary>
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _Image;
		private bool _Image_isParsed;

		#endregion
		#region ExtraInformation

		/// <summary>
		/// ExtraInformation is loaded once under the field name "ExtraInformation".
		/// </summary>
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;

		#endregion

		// <summary>
		// Get converted value of the enum prop,but the unparsed value remains in the source file.
		// </summary>

		T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value); }

		/// <summary>
		/// Name is converted to a text resource on each read, as in the CorrMassFlow item.
		/// </summary>
		global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name); }

		/// <summary>
		/// Help is converted to a text resource on each read, with no caching of the result.
		/// </summary>
		global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help); }

		/// <summary>
		/// ExtraInformation is passed through a string-to-string conversion on each read.
		/// </summary>
		string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation); }
	}
	#endregion

	#region MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo
	/// <summary>
	/// Holds the same two ids, in the same order, as the CorrMassFlow list, but produces MassFlow
	/// item objects.
	/// </summary>
	public class MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
	{
		public MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager): base(name, environment, textResourceManager)
		{
		}


		#region Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text

		/// <summary>
		/// The first item is created on first read and cached, so All always yields the same
		/// instance.
		/// </summary>
		public global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text { get => _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager)); }
		public global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;

		#endregion
		#region Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text

		/// <summary>
		/// The second item is created the same lazy way under the Enabled id.
		/// </summary>
		public global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text { get => _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager)); }
		public global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;

		#endregion

		/// <summary>
		/// Yields Disabled before Enabled, so a first-match lookup over this list prefers Disabled,
		/// as with the CorrMassFlow list.
		/// </summary>
		public IEnumerable<global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
				yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
			}
		}
	}
	#endregion

	#region MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>
	/// <summary>
	/// A MassFlow entry identified by id, loading each field through dataGetter once on demand.
	/// </summary>
	public class MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : 
		global::HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Each field load passes this getter, the id and the field name to EnumFieldConverter.
		/// </summary>
		private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private global::TextResources.ITextResourceManager textResourceManager;
		public MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
		{
			#region Initialize local fields
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
			#endregion
		}


		#region Name

		/// <summary>
		/// The flag is set before Convert runs, so a throwing conversion is not repeated and later
		/// reads return null.
		/// </summary>
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private string _Name;
		private bool _Name_isParsed;

		#endregion
		#region Help

		/// <summary>
		/// Help is loaded once with its own flag, independently of Name.
		/// </summary>
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		private string _Help;
		private bool _Help_isParsed;

		#endregion
		#region Value

		/// <summary>
		/// The int compared against raw argument values and converted to T by the interface Value.
		/// A failed load leaves it at 0.
		/// </summary>
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private int _Value;
		private bool _Value_isParsed;

		#endregion
		#region Image

		/// <summary>
		/// Image is loaded once under the field name "Image".
		/// </summary>
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private string _Image;
		private bool _Image_isParsed;

		#endregion
		#region ExtraInformation

		/// <summary>
		/// ExtraInformation is loaded once and later passed through a string conversion by the
		/// interface member.
		/// </summary>
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;

		#endregion

		// <summary>
		// Get converted value of the enum prop,but the unparsed value remains in the source file.
		// </summary>

		T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value); }

		/// <summary>
		/// Name is converted to an ITextResource on each read.
		/// </summary>
		global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name); }

		/// <summary>
		/// Help is converted to an ITextResource on each read.
		/// </summary>
		global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help); }

		/// <summary>
		/// ExtraInformation goes through a string-to-string conversion on each read.
		/// </summary>
		string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation); }
	}
	#endregion

	#region MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>
	/// <summary>
	/// The MassFlow combo argument, identical in shape to the CorrMassFlow one but typed over
	/// MassFlow items.
	/// </summary>
	public class MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, 
		global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>> 
	{
		/// <summary>
		/// Passes the raw argument, both conversion delegates and the item list through to
		/// ComboTypedArgument unchanged.
		/// </summary>
		public MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(global::HMI.Core.IArgument argument, global::TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}


		#region Explicit implementations
		
		/// <summary>
		/// The setter accepts only MassFlow items or null; any other IStandardComboMember&lt;T&gt;
		/// implementation fails the cast with InvalidCastException.
		/// </summary>
		global::HMI.Core.ContractGeneration.IStandardComboMember<T> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (global::IFC400.ER0_0_1.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value; }

		/// <summary>
		/// Re-yields the base AllValues as interface-typed items, walking the base sequence again
		/// on each enumeration.
		/// </summary>
		IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (var e in AllValues) yield return e;
			}
		}

		#endregion
	}
	#endregion

	#endregion
}

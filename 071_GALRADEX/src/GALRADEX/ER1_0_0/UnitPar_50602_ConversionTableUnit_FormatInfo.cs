/*
 * Defines three combo containers and their supporting types: a 23-entry container with its item
 * class, a 3-entry container with its item class and argument adapter, and a second 23-entry
 * container with its argument adapter. Each container builds items lazily from an id string plus
 * the getter and text resource manager it inherits from EnumBase, and caches each item in a public
 * field. Items fetch their Name, Help, Value, Image and ExtraInformation once, on first read. The
 * adapters expose a combo argument typed to a concrete item through IComboTypedArgument over
 * IStandardComboMember<T>.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Holds 23 entries. Construction creates none of them, so all backing fields start null and
	/// fill one by one as properties are read.
	/// </summary>
	public class UnitPar_50602_ConversionTableUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{

		/// <summary>
		/// Public caches behind the Tp_ properties. Writing to one from outside replaces what its
		/// property returns. Writing null makes the next read rebuild an item with the property's
		/// fixed id.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeterPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeterPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeterPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_LiterPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_LiterPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_LiterPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerSecond;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerMinute;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerHour;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_CubicMeter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Liter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalCubicFoot;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallon;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_ImperialGallon;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_UsCustomaryOilBarrel;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Meter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Centimeter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_Millimeter;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalFoot;
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> _Tp_InternationalInch;

		/// <summary>
		/// Only forwards to EnumBase, which supplies the ValuesGetter and TextResourceManager that
		/// every property below hands to its item.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo(
			string name,
			HMI.Core.IEnvironment environment,
			TextResources.ITextResourceManager textResourceManager
		)
			:base(name, environment, textResourceManager)
		{}

		/// <summary>
		/// Worked example: the first read finds _Tp_CubicMeterPerSecond null, constructs an item
		/// with id tp_CubicMeterPerSecond, stores it and returns it. A later read of that item's
		/// Name then calls EnumFieldConverter&lt;string&gt;.Convert with ValuesGetter,
		/// tp_CubicMeterPerSecond and the key Name. Every other property uses its own name with the
		/// first letter lowered as its id.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeterPerSecond
		{
			get
			{
				return _Tp_CubicMeterPerSecond ?? 
					(_Tp_CubicMeterPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeterPerMinute
		{
			get
			{
				return _Tp_CubicMeterPerMinute ?? 
					(_Tp_CubicMeterPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeterPerHour
		{
			get
			{
				return _Tp_CubicMeterPerHour ?? 
					(_Tp_CubicMeterPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerHour", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_LiterPerSecond
		{
			get
			{
				return _Tp_LiterPerSecond ?? 
					(_Tp_LiterPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_LiterPerMinute
		{
			get
			{
				return _Tp_LiterPerMinute ?? 
					(_Tp_LiterPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_LiterPerHour
		{
			get
			{
				return _Tp_LiterPerHour ?? 
					(_Tp_LiterPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerHour", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerSecond
		{
			get
			{
				return _Tp_InternationalCubicFootPerSecond ?? 
					(_Tp_InternationalCubicFootPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerMinute
		{
			get
			{
				return _Tp_InternationalCubicFootPerMinute ?? 
					(_Tp_InternationalCubicFootPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerHour
		{
			get
			{
				return _Tp_InternationalCubicFootPerHour ?? 
					(_Tp_InternationalCubicFootPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerHour", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerSecond
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallonPerSecond ?? 
					(_Tp_UsCustomaryLiquidGallonPerSecond = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerSecond", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerMinute
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallonPerMinute ?? 
					(_Tp_UsCustomaryLiquidGallonPerMinute = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerMinute", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerHour
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallonPerHour ?? 
					(_Tp_UsCustomaryLiquidGallonPerHour = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerHour", TextResourceManager));
			}
		}

		/// <summary>
		/// Same pattern with id tp_CubicMeter. Nothing here links this entry to the per-time
		/// entries above; each item resolves its own data through its own id.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_CubicMeter
		{
			get
			{
				return _Tp_CubicMeter ?? 
					(_Tp_CubicMeter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Liter
		{
			get
			{
				return _Tp_Liter ?? 
					(_Tp_Liter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Liter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalCubicFoot
		{
			get
			{
				return _Tp_InternationalCubicFoot ?? 
					(_Tp_InternationalCubicFoot = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFoot", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallon
		{
			get
			{
				return _Tp_UsCustomaryLiquidGallon ?? 
					(_Tp_UsCustomaryLiquidGallon = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallon", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_ImperialGallon
		{
			get
			{
				return _Tp_ImperialGallon ?? 
					(_Tp_ImperialGallon = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_ImperialGallon", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_UsCustomaryOilBarrel
		{
			get
			{
				return _Tp_UsCustomaryOilBarrel ?? 
					(_Tp_UsCustomaryOilBarrel = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryOilBarrel", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Meter
		{
			get
			{
				return _Tp_Meter ?? 
					(_Tp_Meter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Meter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Centimeter
		{
			get
			{
				return _Tp_Centimeter ?? 
					(_Tp_Centimeter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Centimeter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_Millimeter
		{
			get
			{
				return _Tp_Millimeter ?? 
					(_Tp_Millimeter = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Millimeter", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalFoot
		{
			get
			{
				return _Tp_InternationalFoot ?? 
					(_Tp_InternationalFoot = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalFoot", TextResourceManager));
			}
		}

		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> Tp_InternationalInch
		{
			get
			{
				return _Tp_InternationalInch ?? 
					(_Tp_InternationalInch = new UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalInch", TextResourceManager));
			}
		}

		/// <summary>
		/// An iterator over the 23 properties in declaration order. Each step may build the item it
		/// reaches, and every pass returns the cached instances. Count and order come only from
		/// these lines, so adding an entry needs a field, a property and a yield here, or All will
		/// omit it.
		/// </summary>
		public System.Collections.Generic.IEnumerable<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Tp_CubicMeterPerSecond;
				yield return Tp_CubicMeterPerMinute;
				yield return Tp_CubicMeterPerHour;
				yield return Tp_LiterPerSecond;
				yield return Tp_LiterPerMinute;
				yield return Tp_LiterPerHour;
				yield return Tp_InternationalCubicFootPerSecond;
				yield return Tp_InternationalCubicFootPerMinute;
				yield return Tp_InternationalCubicFootPerHour;
				yield return Tp_UsCustomaryLiquidGallonPerSecond;
				yield return Tp_UsCustomaryLiquidGallonPerMinute;
				yield return Tp_UsCustomaryLiquidGallonPerHour;
				yield return Tp_CubicMeter;
				yield return Tp_Liter;
				yield return Tp_InternationalCubicFoot;
				yield return Tp_UsCustomaryLiquidGallon;
				yield return Tp_ImperialGallon;
				yield return Tp_UsCustomaryOilBarrel;
				yield return Tp_Meter;
				yield return Tp_Centimeter;
				yield return Tp_Millimeter;
				yield return Tp_InternationalFoot;
				yield return Tp_InternationalInch;
			}
		}
	}

	/// <summary>
	/// One entry of the 23-entry container. It keeps the getter, id and text resource manager it
	/// was built with, and converts each of its five fields on first read. The explicit interface
	/// members hand those cached values to EnumFieldConverter.ConvertFrom on every read.
	/// </summary>
	public class UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		/// <summary>
		/// Fixed at construction. dataGetter and id are passed together on every field lookup.
		/// </summary>
		EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		ITextResourceManager textResourceManager;

		/// <summary>
		/// Each value has a companion flag. The flag tells "not yet read" apart from a read that
		/// produced null or 0, which a null test alone could not do for the int Value.
		/// </summary>
		string _Name;
		bool _Name_isParsed;
		string _Help;
		bool _Help_isParsed;
		int _Value;
		bool _Value_isParsed;
		string _Image;
		bool _Image_isParsed;
		string _ExtraInformation;
		bool _ExtraInformation_isParsed;

		/// <summary>
		/// Performs no lookup and no check of id. All field reads wait until the first property
		/// access.
		/// </summary>
		public UnitPar_50602_ConversionTableUnit_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}


		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// The flag is raised before Convert runs, so if Convert throws, later reads
					// return the default null without calling Convert again.
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		/// <summary>
		/// Same one-shot pattern with the key Help. It is independent of Name, so reading one never
		/// triggers the other's lookup.
		/// </summary>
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
		/// <summary>
		/// The key Value is converted to int. A failed first lookup leaves 0 cached, which cannot
		/// be told apart from a stored 0.
		/// </summary>
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		/// <summary>
		/// The key Image, read once; a null result stays cached.
		/// </summary>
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
		/// <summary>
		/// The key ExtraInformation, read once; a null result stays cached.
		/// </summary>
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

		/// <summary>
		/// Reachable only through an IStandardComboMember&lt;T&gt; reference. It reads the public
		/// int Value, triggering that value's one-time lookup, and passes it to
		/// ConvertFrom&lt;int&gt;, which runs again on every read.
		/// </summary>
		T IStandardComboMember<T>.Value
		{
			get
			{
				return EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		/// <summary>
		/// Converts the cached Name string to ITextResource through EnumFieldConverter on each
		/// read. Help below follows the same path with its own cached string.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
			}
		}
		ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
			}
		}
		/// <summary>
		/// Even a string-to-string result goes through ConvertFrom&lt;string&gt;, so all five
		/// interface members share one conversion path.
		/// </summary>
		string IStandardComboMember<T>.Image
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom<string>(Image);
			}
		}
		string IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}

	/// <summary>
	/// The 3-entry container, built the same way as the one above: a public cache field per entry,
	/// a property that builds on first read, and an All iterator in declaration order.
	/// </summary>
	public class QuickSetup_Table_DestinationTexts_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// Null until the matching property is read. Outside code may assign them, which changes
		/// what the properties return.
		/// </summary>
		public QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> _EItem_QuickSetupDestinationTexts_Level_Text;
		public QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> _EItem_QuickSetupDestinationTexts_VolumeFlow_Text;
		public QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> _EItem_QuickSetupDestinationTexts_Volume_Text;

		/// <summary>
		/// Only forwards to EnumBase; no items are created here.
		/// </summary>
		public QuickSetup_Table_DestinationTexts_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
				: base(name, environment, textResourceManager) { }

		/// <summary>
		/// The first read constructs an item with id eItem_QuickSetupDestinationTexts_Level_Text
		/// and stores it; later reads return the stored item. The other two properties use their
		/// own names with the first letter lowered.
		/// </summary>
		public QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> EItem_QuickSetupDestinationTexts_Level_Text
		{
			get
			{
				return _EItem_QuickSetupDestinationTexts_Level_Text ?? (_EItem_QuickSetupDestinationTexts_Level_Text = new QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>(ValuesGetter, "eItem_QuickSetupDestinationTexts_Level_Text", TextResourceManager));
			}
		}
		public QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> EItem_QuickSetupDestinationTexts_VolumeFlow_Text
		{
			get
			{
				return _EItem_QuickSetupDestinationTexts_VolumeFlow_Text ?? (_EItem_QuickSetupDestinationTexts_VolumeFlow_Text = new QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>(ValuesGetter, "eItem_QuickSetupDestinationTexts_VolumeFlow_Text", TextResourceManager));
			}
		}
		public QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> EItem_QuickSetupDestinationTexts_Volume_Text
		{
			get
			{
				return _EItem_QuickSetupDestinationTexts_Volume_Text ?? (_EItem_QuickSetupDestinationTexts_Volume_Text = new QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>(ValuesGetter, "eItem_QuickSetupDestinationTexts_Volume_Text", TextResourceManager));
			}
		}
		/// <summary>
		/// Yields the three entries in this fixed order, building any that are still null. An entry
		/// added above appears only if a yield is also added here.
		/// </summary>
		public IEnumerable<QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_QuickSetupDestinationTexts_Level_Text;
				yield return EItem_QuickSetupDestinationTexts_VolumeFlow_Text;
				yield return EItem_QuickSetupDestinationTexts_Volume_Text;
			}
		}
	}

	/// <summary>
	/// Wraps ComboTypedArgument typed to the concrete QuickSetup item and adds an explicit
	/// IComboTypedArgument implementation over IStandardComboMember&lt;T&gt;. Callers holding only
	/// the interface can then read and set the selection and list the choices.
	/// </summary>
	public class QuickSetup_Table_DestinationTexts_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		/// <summary>
		/// Passes the argument, text resource manager, both conversion delegates and the item
		/// sequence to ComboTypedArgument unchanged; the All sequence of the matching container
		/// fits the allValues type.
		/// </summary>
		public QuickSetup_Table_DestinationTexts_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>>toComboMember, TypedArgumentConversion<QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>> allValues) : 
				base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{

		}

		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			// Inside an explicit interface implementation, the simple name ValueAsCombo binds to
			// the inherited ComboTypedArgument property, not to this member, so the getter does
			// not recurse. The returned item widens implicitly to IStandardComboMember<T>.
			get { return ValueAsCombo; }
			// The cast throws InvalidCastException for any IStandardComboMember<T> that is not a
			// QuickSetup item, while null passes through to the base setter.
			set { ValueAsCombo = (QuickSetup_Table_DestinationTexts_FormatInfo_Item<T>)value; }
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// AllValues here also binds to the inherited sequence. The loop re-yields each
				// item lazily under the interface element type and walks the base sequence afresh
				// on every enumeration.
				foreach (QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> item in AllValues) yield return item;
			}
		}
	}

	/// <summary>
	/// One entry of the 3-entry container. Its layout and lazy field reads match the item class
	/// above, keyed by its own id.
	/// </summary>
	public class QuickSetup_Table_DestinationTexts_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		ITextResourceManager textResourceManager;

		/// <summary>
		/// Each flag records that its field has been read, so null or 0 results stay cached and are
		/// not looked up again.
		/// </summary>
		string _Name;
		bool _Name_isParsed;
		string _Help;
		bool _Help_isParsed;
		int _Value;
		bool _Value_isParsed;
		string _Image;
		bool _Image_isParsed;
		string _ExtraInformation;
		bool _ExtraInformation_isParsed;

		/// <summary>
		/// Stores its inputs only; the id is not checked here.
		/// </summary>
		public QuickSetup_Table_DestinationTexts_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}


		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// The flag is raised before Convert, so a throwing first lookup leaves Name
					// null for all later reads.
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
					// Value is converted once to int. The explicit member below turns that int
					// into T on each call.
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

		/// <summary>
		/// Converts the cached int to T through ConvertFrom&lt;int&gt; on every read. Only the int
		/// lookup happens once.
		/// </summary>
		T IStandardComboMember<T>.Value
		{
			get
			{
				return EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
		ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
			}
		}
		ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
			}
		}
		string IStandardComboMember<T>.Image
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom<string>(Image);
			}
		}
		string IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}

	/// <summary>
	/// A second 23-entry container. It follows the same lazy build-and-cache pattern, with ids
	/// prefixed eItem_CONV_UNIT_ and ending in _Text.
	/// </summary>
	public class Par_50702_LocDisp_ConversionTableUnit_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// Public caches, null until their properties are read. Assigning null causes a rebuild on
		/// the next read.
		/// </summary>
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_M3_PER_S_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_M3_PER_MIN_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_M3_PER_H_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_L_PER_S_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_L_PER_MIN_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_L_PER_H_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_FT3_PER_S_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_FT3_PER_MIN_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_FT3_PER_H_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_GAL_PER_S_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_GAL_PER_MIN_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_GAL_PER_H_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_M3_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_L_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_FT3_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_US_GAL_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_GB_GAL_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_BARREL_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_M_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_CM_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_MM_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_FEET_Text;
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> _EItem_CONV_UNIT_INCH_Text;

		/// <summary>
		/// Only forwards to EnumBase, which provides ValuesGetter and TextResourceManager.
		/// </summary>
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
				: base(name, environment, textResourceManager) { }

		/// <summary>
		/// The first read builds an item with id eItem_CONV_UNIT_M3_PER_S_Text and caches it. Each
		/// later property uses its own name, first letter lowered, as its id.
		/// </summary>
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_M3_PER_S_Text
		{
			get
			{
				return _EItem_CONV_UNIT_M3_PER_S_Text ?? (_EItem_CONV_UNIT_M3_PER_S_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_M3_PER_S_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_M3_PER_MIN_Text
		{
			get
			{
				return _EItem_CONV_UNIT_M3_PER_MIN_Text ?? (_EItem_CONV_UNIT_M3_PER_MIN_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_M3_PER_MIN_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_M3_PER_H_Text
		{
			get
			{
				return _EItem_CONV_UNIT_M3_PER_H_Text ?? (_EItem_CONV_UNIT_M3_PER_H_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_M3_PER_H_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_L_PER_S_Text
		{
			get
			{
				return _EItem_CONV_UNIT_L_PER_S_Text ?? (_EItem_CONV_UNIT_L_PER_S_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_L_PER_S_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_L_PER_MIN_Text
		{
			get
			{
				return _EItem_CONV_UNIT_L_PER_MIN_Text ?? (_EItem_CONV_UNIT_L_PER_MIN_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_L_PER_MIN_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_L_PER_H_Text
		{
			get
			{
				return _EItem_CONV_UNIT_L_PER_H_Text ?? (_EItem_CONV_UNIT_L_PER_H_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_L_PER_H_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_FT3_PER_S_Text
		{
			get
			{
				return _EItem_CONV_UNIT_FT3_PER_S_Text ?? (_EItem_CONV_UNIT_FT3_PER_S_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_FT3_PER_S_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_FT3_PER_MIN_Text
		{
			get
			{
				return _EItem_CONV_UNIT_FT3_PER_MIN_Text ?? (_EItem_CONV_UNIT_FT3_PER_MIN_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_FT3_PER_MIN_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_FT3_PER_H_Text
		{
			get
			{
				return _EItem_CONV_UNIT_FT3_PER_H_Text ?? (_EItem_CONV_UNIT_FT3_PER_H_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_FT3_PER_H_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_GAL_PER_S_Text
		{
			get
			{
				return _EItem_CONV_UNIT_GAL_PER_S_Text ?? (_EItem_CONV_UNIT_GAL_PER_S_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_GAL_PER_S_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_GAL_PER_MIN_Text
		{
			get
			{
				return _EItem_CONV_UNIT_GAL_PER_MIN_Text ?? (_EItem_CONV_UNIT_GAL_PER_MIN_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_GAL_PER_MIN_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_GAL_PER_H_Text
		{
			get
			{
				return _EItem_CONV_UNIT_GAL_PER_H_Text ?? (_EItem_CONV_UNIT_GAL_PER_H_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_GAL_PER_H_Text", TextResourceManager));
			}
		}
		/// <summary>
		/// Same pattern with id eItem_CONV_UNIT_M3_Text. Each entry's data comes only from its own
		/// id, so entries are independent of one another.
		/// </summary>
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_M3_Text
		{
			get
			{
				return _EItem_CONV_UNIT_M3_Text ?? (_EItem_CONV_UNIT_M3_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_M3_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_L_Text
		{
			get
			{
				return _EItem_CONV_UNIT_L_Text ?? (_EItem_CONV_UNIT_L_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_L_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_FT3_Text
		{
			get
			{
				return _EItem_CONV_UNIT_FT3_Text ?? (_EItem_CONV_UNIT_FT3_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_FT3_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_US_GAL_Text
		{
			get
			{
				return _EItem_CONV_UNIT_US_GAL_Text ?? (_EItem_CONV_UNIT_US_GAL_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_US_GAL_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_GB_GAL_Text
		{
			get
			{
				return _EItem_CONV_UNIT_GB_GAL_Text ?? (_EItem_CONV_UNIT_GB_GAL_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_GB_GAL_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_BARREL_Text
		{
			get
			{
				return _EItem_CONV_UNIT_BARREL_Text ?? (_EItem_CONV_UNIT_BARREL_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_BARREL_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_M_Text
		{
			get
			{
				return _EItem_CONV_UNIT_M_Text ?? (_EItem_CONV_UNIT_M_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_M_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_CM_Text
		{
			get
			{
				return _EItem_CONV_UNIT_CM_Text ?? (_EItem_CONV_UNIT_CM_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_CM_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_MM_Text
		{
			get
			{
				return _EItem_CONV_UNIT_MM_Text ?? (_EItem_CONV_UNIT_MM_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_MM_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_FEET_Text
		{
			get
			{
				return _EItem_CONV_UNIT_FEET_Text ?? (_EItem_CONV_UNIT_FEET_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_FEET_Text", TextResourceManager));
			}
		}
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> EItem_CONV_UNIT_INCH_Text
		{
			get
			{
				return _EItem_CONV_UNIT_INCH_Text ?? (_EItem_CONV_UNIT_INCH_Text = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_CONV_UNIT_INCH_Text", TextResourceManager));
			}
		}
		/// <summary>
		/// Yields all 23 entries in declaration order, building any still null. Count and order
		/// depend on these lines alone.
		/// </summary>
		public IEnumerable<Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_CONV_UNIT_M3_PER_S_Text;
				yield return EItem_CONV_UNIT_M3_PER_MIN_Text;
				yield return EItem_CONV_UNIT_M3_PER_H_Text;
				yield return EItem_CONV_UNIT_L_PER_S_Text;
				yield return EItem_CONV_UNIT_L_PER_MIN_Text;
				yield return EItem_CONV_UNIT_L_PER_H_Text;
				yield return EItem_CONV_UNIT_FT3_PER_S_Text;
				yield return EItem_CONV_UNIT_FT3_PER_MIN_Text;
				yield return EItem_CONV_UNIT_FT3_PER_H_Text;
				yield return EItem_CONV_UNIT_GAL_PER_S_Text;
				yield return EItem_CONV_UNIT_GAL_PER_MIN_Text;
				yield return EItem_CONV_UNIT_GAL_PER_H_Text;
				yield return EItem_CONV_UNIT_M3_Text;
				yield return EItem_CONV_UNIT_L_Text;
				yield return EItem_CONV_UNIT_FT3_Text;
				yield return EItem_CONV_UNIT_US_GAL_Text;
				yield return EItem_CONV_UNIT_GB_GAL_Text;
				yield return EItem_CONV_UNIT_BARREL_Text;
				yield return EItem_CONV_UNIT_M_Text;
				yield return EItem_CONV_UNIT_CM_Text;
				yield return EItem_CONV_UNIT_MM_Text;
				yield return EItem_CONV_UNIT_FEET_Text;
				yield return EItem_CONV_UNIT_INCH_Text;
			}
		}
	}

	/// <summary>
	/// The argument adapter for the second 23-entry container. It exposes the concrete-item combo
	/// argument through IComboTypedArgument over IStandardComboMember&lt;T&gt;.
	/// </summary>
	public class Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>>toComboMember, TypedArgumentConversion<Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>> allValues) : 
				base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{

		}

		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			// The simple name binds to the inherited ValueAsCombo, so this getter does not call
			// itself.
			get { return ValueAsCombo; }
			// Throws InvalidCastException for any IStandardComboMember<T> of another class; null
			// reaches the base setter.
			set { ValueAsCombo = (Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>)value; }
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields the inherited AllValues lazily under the interface element type,
				// walking the base sequence again on each pass.
				foreach (Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T> item in AllValues) yield return item;
			}
		}
	}
}

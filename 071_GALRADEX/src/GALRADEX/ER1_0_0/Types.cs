/*
 * Presents six consecutive entries of a shared HMI argument array, starting at a caller-given
 * offset, as one typed level record. Each entry is wrapped on first read and the wrapper is
 * cached, so later reads and writes reach the same object. Two entries are combo values. For
 * those, the record builds an enum container, and the typed argument uses it to map between the
 * raw slot value and the item whose Value matches. The length-unit items read their name, help,
 * value, image and extra information on demand, each through the container's ValuesGetter and the
 * item's id key.
 */
using System.CodeDom.Compiler;
using TextResources;
using System.Collections.Generic;
using Environment = System.Environment;
using System.Linq;

namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Holds the five length-unit items. Each property creates its item on first read, passing the
	/// inherited ValuesGetter, the item's id key and the text resource manager, and returns that
	/// same instance afterwards. The id string is what the item hands to the converter to find its
	/// fields, so changing one changes which data that item reads.
	/// </summary>
	public class UnitPar_50601_LengthUnit_Clone_0_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// These backing fields are public. Assigning one from outside replaces its item, and
		/// setting it to null makes the next property read build a fresh item.
		/// </summary>
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> _Tp_Meter;
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> _Tp_Centimeter;
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> _Tp_Millimeter;
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> _Tp_InternationalFoot;
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> _Tp_InternationalInch;
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}
		 public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> Tp_Meter
		{
			get
			{
				return _Tp_Meter ?? (_Tp_Meter = new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Meter", TextResourceManager));

			}
		}
		 public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> Tp_Centimeter
		{
			get
			{
				return _Tp_Centimeter ?? (_Tp_Centimeter = new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Centimeter", TextResourceManager));

			}
		}
		 public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> Tp_Millimeter
		{
			get
			{
				return _Tp_Millimeter ?? (_Tp_Millimeter = new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Millimeter", TextResourceManager));

			}
		}
		 public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> Tp_InternationalFoot
		{
			get
			{
				return _Tp_InternationalFoot ?? (_Tp_InternationalFoot = new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalFoot", TextResourceManager));

			}
		}
		 public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> Tp_InternationalInch
		{
			get
			{
				return _Tp_InternationalInch ?? (_Tp_InternationalInch = new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalInch", TextResourceManager));

			}
		}
		/// <summary>
		/// All reads through the properties, not the fields, so enumerating it creates any missing
		/// items. The lookups in Level_ES search it in this order with FirstOrDefault, so if two
		/// items share a Value, the earlier one (for example Meter before Centimeter) wins.
		/// </summary>
		public IEnumerable<UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>> All
		{
			get
			{
						yield return Tp_Meter;
						yield return Tp_Centimeter;
						yield return Tp_Millimeter;
						yield return Tp_InternationalFoot;
						yield return Tp_InternationalInch;
			}
		}
	}
	/// <summary>
	/// Lets the typed length-unit argument also be used through the general IComboTypedArgument
	/// interface over IStandardComboMember, forwarding to the base implementation.
	/// </summary>
	public class UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
	{
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		/// <summary>
		/// The interface setter casts the incoming member to the length-unit item type. A member of
		/// any other class throws InvalidCastException, while null passes through the cast
		/// unchanged.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo;  set => base.ValueAsCombo = (UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>) value; }
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
                // Re-yields the base items one by one, so the sequence is evaluated anew on each
                // enumeration rather than copied.
                foreach(var el in base.AllValues)
                     yield return el;
            }
		}
	}
	/// <summary>
	/// Describes one length-unit choice. Every field is fetched lazily from the shared ValuesGetter
	/// under this item's id and cached after the first read.
	/// </summary>
	public class UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id; 
		ITextResourceManager textResourceManager;
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		string _Name;
		bool _Name_isParsed;
		 public string Name
		{
			get
			{
				// A flag is used instead of a null check, so results such as null or a Value of 0
				// are cached as well. Without the flag, a Value of 0 could not be told apart from
				// "not yet read", and the converter would run again on every access.
				if (!_Name_isParsed)
				{
					// The flag is set before Convert runs. If Convert throws, the next read
					// returns the field's default (null or 0) without retrying the conversion.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		string _Help;
		bool _Help_isParsed;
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
		int _Value;
		bool _Value_isParsed;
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
		string _Image;
		bool _Image_isParsed;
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
		string _ExtraInformation;
		bool _ExtraInformation_isParsed;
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
        /// These explicit interface members run the cached raw fields through ConvertFrom on every
        /// access. This turns the int Value into T and the Name and Help strings into ITextResource
        /// instances.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Name);
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom(Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
	}
	/// <summary>
	/// Reads its six entries from the shared arguments array at Offset+0 through Offset+5, in the
	/// order the properties are declared.
	/// </summary>
	public class Level_ES : HMI.Core.ContractGeneration.ContractBase
	{
		/// <summary>
		/// Indexing is deferred until a property is first read. An array too short for the offset,
		/// for example length 10 with offset 6, which needs 12, only fails then, with
		/// IndexOutOfRangeException.
		/// </summary>
		public Level_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{ 
			Offset = offset; 
		}
		public int Offset { get; }
		/// <summary>
		/// The public getter fixes T to double, so this slot is read as a double. The same applies
		/// to LevelMax and LevelMin below, while the unique id slot is read as a string.
		/// </summary>
		public HMI.Core.TypedArgument<double> _MnuEp_Level_1837;
		private HMI.Core.TypedArgument<T> CreateMnuEp_Level_1837<T>() 
		{ 
			return new HMI.Core.TypedArgument<T>( Arguments[Offset + 0] , TextResourceManager); 
		}
		public HMI.Core.TypedArgument<double> MnuEp_Level_1837
		{
			get { return _MnuEp_Level_1837 ?? (_MnuEp_Level_1837 = CreateMnuEp_Level_1837<double>()); }
			// The setter copies only the incoming argument's Value into the cached argument, and
			// it goes through the getter, so the argument is created on first assignment if it
			// does not exist yet.
			set { MnuEp_Level_1837.Value = value.Value; } 
		}
		public Par_42042_LevelStatus_FormatInfo_ItemTypedArgument<int> _Par_42042_LevelStatus;
		private Par_42042_LevelStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42042_LevelStatus<T>()
		{
			var enumContainer=new Par_42042_LevelStatus_FormatInfo<T>("par_42042", Environment, TextResourceManager);
			// The first lambda maps a raw slot value to the first item whose Value matches, or
			// null when none does. The second maps an item back to its Value converted to T.
			return new Par_42042_LevelStatus_FormatInfo_ItemTypedArgument<T>( Arguments[Offset + 1], TextResourceManager, (a,v)=> enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v,e.Value)), (a,e)=> HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom( e.Value), enumContainer.All); 
		}
		public Par_42042_LevelStatus_FormatInfo_ItemTypedArgument<int> Par_42042_LevelStatus
		{
			get { return _Par_42042_LevelStatus ?? (_Par_42042_LevelStatus = CreatePar_42042_LevelStatus<int>()); }
			set { Par_42042_LevelStatus.Value = value.Value; } 
		}
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit_Clone_0;
		private UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit_Clone_0<T>()
		{
			// The lambdas capture this container, and its All reads through cached properties. The
			// items returned by a lookup are therefore the same instances passed as allValues, so
			// reference comparisons against the list hold.
			var enumContainer=new UnitPar_50601_LengthUnit_Clone_0_FormatInfo<T>("unitPar_50601_Clone_0", Environment, TextResourceManager);
			// The argument is built over slot Offset+2 with T fixed to int by the getter. A raw
			// value of, for example, 3 selects the first length-unit item whose parsed Value
			// equals 3 under Equality.
			return new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<T>( Arguments[Offset + 2], TextResourceManager, (a,v)=> enumContainer.All.FirstOrDefault(e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v,e.Value)), (a,e)=> HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom( e.Value), enumContainer.All); 
		}
		public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit_Clone_0
		{
			get { return _UnitPar_50601_LengthUnit_Clone_0 ?? (_UnitPar_50601_LengthUnit_Clone_0 = CreateUnitPar_50601_LengthUnit_Clone_0<int>()); }
			set { UnitPar_50601_LengthUnit_Clone_0.Value = value.Value; } 
		}
		public HMI.Core.TypedArgument<double> _Par_31002_LevelMax;
		private HMI.Core.TypedArgument<T> CreatePar_31002_LevelMax<T>() 
		{ 
			return new HMI.Core.TypedArgument<T>( Arguments[Offset + 3] , TextResourceManager); 
		}
		public HMI.Core.TypedArgument<double> Par_31002_LevelMax
		{
			get { return _Par_31002_LevelMax ?? (_Par_31002_LevelMax = CreatePar_31002_LevelMax<double>()); }
			set { Par_31002_LevelMax.Value = value.Value; } 
		}
		public HMI.Core.TypedArgument<double> _Par_31000_LevelMin;
		private HMI.Core.TypedArgument<T> CreatePar_31000_LevelMin<T>() 
		{ 
			return new HMI.Core.TypedArgument<T>( Arguments[Offset + 4] , TextResourceManager); 
		}
		public HMI.Core.TypedArgument<double> Par_31000_LevelMin
		{
			get { return _Par_31000_LevelMin ?? (_Par_31000_LevelMin = CreatePar_31000_LevelMin<double>()); }
			set { Par_31000_LevelMin.Value = value.Value; } 
		}
		public HMI.Core.TypedArgument<string> _Measurement_UniqueId_Level;
		private HMI.Core.TypedArgument<T> CreateMeasurement_UniqueId_Level<T>() 
		{ 
			return new HMI.Core.TypedArgument<T>( Arguments[Offset + 5] , TextResourceManager); 
		}
		public HMI.Core.TypedArgument<string> Measurement_UniqueId_Level
		{
			get { return _Measurement_UniqueId_Level ?? (_Measurement_UniqueId_Level = CreateMeasurement_UniqueId_Level<string>()); }
			set { Measurement_UniqueId_Level.Value = value.Value; } 
		}
		/// <summary>
		/// Equals the number of slots the record reads, Offset+0 through Offset+5. A change to the
		/// slot count has to be reflected both here and in ClassArguments.
		/// </summary>
		public int StructureLength => 6;
		
		public IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				// Yields through the properties, so enumerating this list creates every wrapper
				// that has not been read yet, in slot-index order.
				yield return MnuEp_Level_1837;
				yield return Par_42042_LevelStatus;
				yield return UnitPar_50601_LengthUnit_Clone_0;
				yield return Par_31002_LevelMax;
				yield return Par_31000_LevelMin;
				yield return Measurement_UniqueId_Level;
			}
		}
		
		public IEnumerable<TextResources.ITextResource> TextResources
		{
			get
			{
				// The record contributes no text resources of its own, so callers get an empty
				// sequence.
				yield break;
			}
		}
	}
}

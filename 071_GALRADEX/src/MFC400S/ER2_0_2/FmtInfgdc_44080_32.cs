/*
 * Defines a set of eighteen combo-list entries, indexed 0 to 17. Each entry is made on first
 * access and reads its fields from the ValuesGetter supplied by EnumBase, keyed by its own fixed
 * id. The container caches the entries in public fields and yields them in index order through
 * All. The typed-argument class lets an IArgument be read and assigned as one of these entries.
 * Each entry fetches a field at most once and converts the results for the IStandardComboMember<T>
 * members.
 */
namespace MFC400S.ER2_0_2
{
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using System;
	using System.Collections.Generic;
	using TextResources;

	
	public class FmtInfgdc_44080_32<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// This field stays null until the matching property is first read, so code that reads the
		/// field directly may see null where the property would return an entry.
		/// </summary>
		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61951_68_0;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61952_68_1;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61953_68_2;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63097_68_3;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63098_68_4;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53519_68_5;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53521_68_6;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53523_68_7;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53525_68_8;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53541_68_9;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53543_68_10;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_01669_68_11;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53020_68_12;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53021_68_13;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53055_68_14;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53057_68_15;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53056_68_16;

		public FmtInfgdc_44080_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53058_68_17;
		
		/// <summary>
		/// Hands the name, environment and text resource manager to EnumBase and creates none of
		/// the eighteen entries.
		/// </summary>
		public FmtInfgdc_44080_32(
			string name, 
			IEnvironment environment,
			TextResources.ITextResourceManager textResourceManager)
			:			
			base(name, environment, textResourceManager)			
		{
		}

		#region nested item instances
		/// <summary>
		/// The first read builds the entry and stores it in its backing field, and every later read
		/// returns that same instance. Because the interpolated string has no placeholders, the id
		/// is constant text that matches the property name with a lower-case first letter.
		/// </summary>
		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61951_68_0 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61951_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61951_68_0 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61951_68_0", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61952_68_1 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61952_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61952_68_1 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61952_68_1", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61953_68_2 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61953_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61953_68_2 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61953_68_2", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63097_68_3 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63097_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63097_68_3 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63097_68_3", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63098_68_4 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63098_68_4 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63098_68_4 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63098_68_4", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53519_68_5 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53519_68_5 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53519_68_5 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53519_68_5", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53521_68_6 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53521_68_6 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53521_68_6 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53521_68_6", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53523_68_7 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53523_68_7 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53523_68_7 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53523_68_7", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53525_68_8 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53525_68_8 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53525_68_8 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53525_68_8", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53541_68_9 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53541_68_9 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53541_68_9 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53541_68_9", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53543_68_10 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53543_68_10 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53543_68_10 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53543_68_10", TextResourceManager));

		/// <summary>
		/// The leading zero in this id is plain text and passes unchanged to every field lookup;
		/// nothing here parses it as a number.
		/// </summary>
		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_01669_68_11 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_01669_68_11 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_01669_68_11 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_01669_68_11", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53020_68_12 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53020_68_12 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53020_68_12 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53020_68_12", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53021_68_13 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53021_68_13 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53021_68_13 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53021_68_13", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53055_68_14 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53055_68_14 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53055_68_14 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53055_68_14", TextResourceManager));

		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53057_68_15 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53057_68_15 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53057_68_15 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53057_68_15", TextResourceManager));

		/// <summary>
		/// Index 15 holds 53057 and index 16 holds 53056, so All, which follows the trailing index,
		/// yields 53057 before 53056.
		/// </summary>
		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53056_68_16 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53056_68_16 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53056_68_16 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53056_68_16", TextResourceManager));

		/// <summary>
		/// This last entry, index 17, follows the same build-once pattern as the seventeen before
		/// it.
		/// </summary>
		public FmtInfgdc_44080_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53058_68_17 =>
			_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53058_68_17 ?? (_Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53058_68_17 = new FmtInfgdc_44080_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53058_68_17", TextResourceManager));
		#endregion nested item instances

		#region iterator
		/// <summary>
		/// Enumeration is deferred. One full pass reads all eighteen properties in index order from
		/// 0 to 17, creating any entry not yet built, and later passes yield the identical
		/// instances.
		/// </summary>
		public IEnumerable<FmtInfgdc_44080_32_Item<T>> All
		{
			get
			{
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61951_68_0;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61952_68_1;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_61953_68_2;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63097_68_3;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_63098_68_4;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53519_68_5;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53521_68_6;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53523_68_7;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53525_68_8;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53541_68_9;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53543_68_10;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_01669_68_11;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53020_68_12;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53021_68_13;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53055_68_14;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53057_68_15;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53056_68_16;
				yield return Tp_Text_ENUM_ITEM_gdc_44080_69_gdc_53058_68_17;
			}
		}
		#endregion iterator
	}
	
	
	/// <summary>
	/// Passes the wrapped argument, the two conversions between T and an entry, and the list of
	/// allowed entries to ComboTypedArgument. It then re-exposes ValueAsCombo and AllValues through
	/// the looser IStandardComboMember&lt;T&gt; view.
	/// </summary>
	public class FmtInfgdc_44080_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_44080_32_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
	{	
		public FmtInfgdc_44080_32_ItemTypedArgument(
			IArgument argument, 
			TextResources.ITextResourceManager textResourceManager, 
			TypedArgumentConversion<T, FmtInfgdc_44080_32_Item<T>> toComboMember, 
			TypedArgumentConversion<FmtInfgdc_44080_32_Item<T>, T> fromComboMember, 
			IEnumerable<FmtInfgdc_44080_32_Item<T>> allValues)
			:
			base(
				argument, 
				textResourceManager, 
				toComboMember, 
				fromComboMember, 
				allValues)
		{
		}
		
		//HMI.Core.ContractGeneration.IStandardComboMember<T>
		HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get { return base.ValueAsCombo; }
			// A null value passes the cast. An IStandardComboMember<T> that is not an
			// FmtInfgdc_44080_32_Item<T> throws InvalidCastException.
			set { base.ValueAsCombo = (FmtInfgdc_44080_32_Item<T>)value; }
		}
		/// <summary>
		/// Returns the same AllValues sequence. IEnumerable&lt;T&gt; covariance lets entries stand
		/// as IStandardComboMember&lt;T&gt; without copying.
		/// </summary>
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues => AllValues;
	}


	/// <summary>
	/// One list entry, identified by the id string. Its five fields are fetched lazily through
	/// dataGetter, and each fetched value is kept for the life of the entry.
	/// </summary>
	public class FmtInfgdc_44080_32_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;

		private string id;

		private TextResources.ITextResourceManager textResourceManager;


		/// <summary>
		/// Only stores the three arguments; no field is fetched until one of the properties is
		/// read.
		/// </summary>
		public FmtInfgdc_44080_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		#region Parsed data
		private string _Name;
		/// <summary>
		/// A separate flag, rather than a null check, marks the field as read, so a null Name is
		/// cached as well.
		/// </summary>
		private bool _Name_isParsed = false;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
				    // Because the flag is set first, a Convert that throws leaves Name null, and
				    // later reads return that null without calling Convert again.
				    _Name_isParsed = true;
				    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
				    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}

		private int _Value;
		private bool _Value_isParsed = false;
		/// <summary>
		/// The flag matters here because a converted Value of 0 equals the int default. Without the
		/// flag, such an entry would look unread and be fetched on every access.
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

		private string _Image;
		private bool _Image_isParsed = false;
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
				    _Image_isParsed = true;
				    // Image is cached like the others but is not used by any of the explicit
				    // IStandardComboMember<T> members below.
				    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
				    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		#endregion Parsed data

		#region IStandardComboMember
		/// <summary>
		/// Not cached: each read converts the cached int to T again, so an entry whose Value is 5
		/// goes through ConvertFrom on every call.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
		/// <summary>
		/// The cached Name string becomes an ITextResource on each read.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
		/// <summary>
		/// ExtraInformation is passed through EnumFieldConverter&lt;string&gt;.ConvertFrom on every
		/// read rather than returned directly.
		/// </summary>
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
		#endregion IStandardComboMember
	}
}

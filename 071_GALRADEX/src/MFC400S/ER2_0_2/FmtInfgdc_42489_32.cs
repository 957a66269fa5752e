/*
 * Offers three combo-list entries. Each entry is built on first use and reads its fields from the
 * ValuesGetter of the EnumBase base class, using a fixed string id as the key. The container
 * caches one entry per property and yields all of them in a fixed order through All. The
 * typed-argument class wraps an IArgument so its value can be read and set as one of these
 * entries. The item class fetches each field once and adapts the results to
 * IStandardComboMember<T>.
 */
namespace MFC400S.ER2_0_2
{
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using System;
	using System.Collections.Generic;
	using TextResources;

	
	public class FmtInfgdc_42489_32<T> : EnumBase, ILocalizable
	{
		public FmtInfgdc_42489_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62140_68_0;

		public FmtInfgdc_42489_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62141_68_1;

		public FmtInfgdc_42489_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62135_68_2;
		
		public FmtInfgdc_42489_32(
			string name, 
			IEnvironment environment,
			TextResources.ITextResourceManager textResourceManager)
			:			
			base(name, environment, textResourceManager)			
		{
		}

		#region nested item instances
		/// <summary>
		/// The ?? test returns the cached entry if there is one; otherwise it stores and returns a
		/// new one, so repeated reads give the same instance. The interpolated string has no
		/// placeholders, so the id is fixed text: the property name with a lower-case first letter.
		/// </summary>
		public FmtInfgdc_42489_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62140_68_0 =>
			_Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62140_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62140_68_0 = new FmtInfgdc_42489_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62140_68_0", TextResourceManager));

		public FmtInfgdc_42489_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62141_68_1 =>
			_Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62141_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62141_68_1 = new FmtInfgdc_42489_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62141_68_1", TextResourceManager));

		public FmtInfgdc_42489_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62135_68_2 =>
			_Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62135_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62135_68_2 = new FmtInfgdc_42489_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62135_68_2", TextResourceManager));
		#endregion nested item instances

		#region iterator
		/// <summary>
		/// Nothing runs until the sequence is enumerated. A full pass reads all three properties
		/// and builds any entry not yet made, and every pass yields the same instances in index
		/// order 0, 1, 2.
		/// </summary>
		public IEnumerable<FmtInfgdc_42489_32_Item<T>> All
		{
			get
			{
				yield return Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62140_68_0;
				yield return Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62141_68_1;
				yield return Tp_Text_ENUM_ITEM_gdc_42489_69_gdc_62135_68_2;
			}
		}
		#endregion iterator
	}
	
	
	public class FmtInfgdc_42489_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42489_32_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
	{	
		public FmtInfgdc_42489_32_ItemTypedArgument(
			IArgument argument, 
			TextResources.ITextResourceManager textResourceManager, 
			TypedArgumentConversion<T, FmtInfgdc_42489_32_Item<T>> toComboMember, 
			TypedArgumentConversion<FmtInfgdc_42489_32_Item<T>, T> fromComboMember, 
			IEnumerable<FmtInfgdc_42489_32_Item<T>> allValues)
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
			// A null value passes the cast. Any IStandardComboMember<T> that is not an
			// FmtInfgdc_42489_32_Item<T>, such as an entry from a different set, throws
			// InvalidCastException.
			set { base.ValueAsCombo = (FmtInfgdc_42489_32_Item<T>)value; }
		}
		/// <summary>
		/// Returns the base AllValues as is. Because IEnumerable&lt;T&gt; is covariant, a sequence
		/// of entries serves as a sequence of IStandardComboMember&lt;T&gt; without a copy.
		/// </summary>
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues => AllValues;
	}


	public class FmtInfgdc_42489_32_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;

		private string id;

		private TextResources.ITextResourceManager textResourceManager;


		public FmtInfgdc_42489_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		#region Parsed data
		private string _Name;
		/// <summary>
		/// A flag, rather than a null test, records that the read happened, so a null result is
		/// cached too and dataGetter is not asked again.
		/// </summary>
		private bool _Name_isParsed = false;
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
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
		/// The flag matters here because a stored Value of 0 equals the int default. Without the
		/// flag, an entry whose value is 0 would look unread and be fetched on every access.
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
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
		#endregion IStandardComboMember
	}
}

/*
 * Describes a set of two combo-list entries. Each entry is created on first access and draws its
 * Name, Help, Value, Image and ExtraInformation from the base class's ValuesGetter under its own
 * fixed id. All yields both entries in a fixed order. The typed-argument wrapper lets an
 * IArgument's value be handled as one of these entries, and each entry converts its cached fields
 * for the IStandardComboMember<T> members.
 */
namespace MFC400S.ER2_0_2
{
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using System;
	using System.Collections.Generic;
	using TextResources;

	
	public class FmtInfgdc_42490_32<T> : EnumBase, ILocalizable
	{
		public FmtInfgdc_42490_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62140_68_0;

		public FmtInfgdc_42490_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62135_68_1;
		
		/// <summary>
		/// Forwards all three arguments to EnumBase and builds no entries here; each entry appears
		/// only when its property is first read.
		/// </summary>
		public FmtInfgdc_42490_32(
			string name, 
			IEnvironment environment,
			TextResources.ITextResourceManager textResourceManager)
			:			
			base(name, environment, textResourceManager)			
		{
		}

		#region nested item instances
		/// <summary>
		/// Whichever code first reads this property creates the entry, and later reads return that
		/// same object. The fixed id passed here is the key for every field lookup of the entry.
		/// </summary>
		public FmtInfgdc_42490_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62140_68_0 =>
			_Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62140_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62140_68_0 = new FmtInfgdc_42490_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62140_68_0", TextResourceManager));

		public FmtInfgdc_42490_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62135_68_1 =>
			_Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62135_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62135_68_1 = new FmtInfgdc_42490_32_Item<T>(ValuesGetter, $"tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62135_68_1", TextResourceManager));
		#endregion nested item instances

		#region iterator
		/// <summary>
		/// Yields index 0 and then index 1. Enumerating forces both properties, so after one full
		/// pass both backing fields are set.
		/// </summary>
		public IEnumerable<FmtInfgdc_42490_32_Item<T>> All
		{
			get
			{
				yield return Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62140_68_0;
				yield return Tp_Text_ENUM_ITEM_gdc_42490_69_gdc_62135_68_1;
			}
		}
		#endregion iterator
	}
	
	
	public class FmtInfgdc_42490_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42490_32_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
	{	
		public FmtInfgdc_42490_32_ItemTypedArgument(
			IArgument argument, 
			TextResources.ITextResourceManager textResourceManager, 
			TypedArgumentConversion<T, FmtInfgdc_42490_32_Item<T>> toComboMember, 
			TypedArgumentConversion<FmtInfgdc_42490_32_Item<T>, T> fromComboMember, 
			IEnumerable<FmtInfgdc_42490_32_Item<T>> allValues)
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
			// A null is accepted by the cast, but an IStandardComboMember<T> of any other type
			// throws InvalidCastException.
			set { base.ValueAsCombo = (FmtInfgdc_42490_32_Item<T>)value; }
		}
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues => AllValues;
	}


	public class FmtInfgdc_42490_32_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;

		private string id;

		private TextResources.ITextResourceManager textResourceManager;


		public FmtInfgdc_42490_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		#region Parsed data
		private string _Name;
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
				    // The flag is set before the conversion runs, so if Convert throws, later
				    // reads return null and do not retry.
				    _Help_isParsed = true;
				    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
		/// <summary>
		/// This value is not cached. Each read passes the cached int through
		/// EnumFieldConverter&lt;T&gt;.ConvertFrom again, so an entry whose Value is 1 is converted
		/// on every call.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
		/// <summary>
		/// The cached Name string is turned into an ITextResource on each read.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
		#endregion IStandardComboMember
	}
}

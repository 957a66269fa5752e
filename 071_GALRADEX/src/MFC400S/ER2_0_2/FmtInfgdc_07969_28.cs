/*
 * Defines a two-member enumeration, a combo argument over it, and a lazily parsed member type. It
 * has the same shape as the other enum files in this namespace. The container hands each member
 * its ValuesGetter and an id, and the member later uses that id as the key for its field lookups.
 * All yields the two members in declaration order. The struct's value-slot lookup relies on this
 * order when it picks the first member whose Value matches.
 */
namespace MFC400S.ER2_0_2
{
	public class FmtInfgdc_07969_28<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		public FmtInfgdc_07969_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
		public FmtInfgdc_07969_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;

		public FmtInfgdc_07969_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0
		{
			get
			{
				// The id string passed here, not the property name, is the lookup key; its first
				// letter is lowercase while the property's is uppercase.
				return _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 = new FmtInfgdc_07969_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0", TextResourceManager));
			}
		}

		public FmtInfgdc_07969_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1
		{
			get
			{
				return _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 = new FmtInfgdc_07969_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1", TextResourceManager));
			}
		}

		public FmtInfgdc_07969_28(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Yields exactly two members. A raw value matching neither of them leads the struct's
		/// lookup lambda to null.
		/// </summary>
		public System.Collections.Generic.IEnumerable<FmtInfgdc_07969_28_Item<T>> All
		{
			get
			{
				yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
				yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;
			}
		}
	}

	/// <summary>
	/// The generic combo members below forward to the concrete members that the base
	/// ComboTypedArgument provides.
	/// </summary>
	public class FmtInfgdc_07969_28_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, FmtInfgdc_07969_28_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
	{
		public FmtInfgdc_07969_28_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, FmtInfgdc_07969_28_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<FmtInfgdc_07969_28_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FmtInfgdc_07969_28_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// The setter's cast accepts only this file's member type or null; any other implementation
		/// throws InvalidCastException.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return this.ValueAsCombo; } set { this.ValueAsCombo = (FmtInfgdc_07969_28_Item<T>)value; } }
		/// <summary>
		/// Re-yields each element to present the sequence as IStandardComboMember.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var a in this.AllValues) yield return a; } }
	}

	public class FmtInfgdc_07969_28_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Source and key for every field lookup, supplied by the container.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		private string _Name;
		private bool _Name_isParsed;
		private string _Help;
		private bool _Help_isParsed;
		/// <summary>
		/// The int field and its flag start as 0 and false, so nothing is looked up until Value is
		/// read.
		/// </summary>
		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;

		public FmtInfgdc_07969_28_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name));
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
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help));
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
					// Flagged before converting, so a failed conversion leaves 0 cached and is not
					// retried.
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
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
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image));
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
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation));
				}
				return _ExtraInformation;
			}
		}

		/// <summary>
		/// Converts the int Value to T on every read, through the same converter the struct's
		/// fromComboMember lambda uses.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
		/// <summary>
		/// Converts the cached string Name to a text resource on each read.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}

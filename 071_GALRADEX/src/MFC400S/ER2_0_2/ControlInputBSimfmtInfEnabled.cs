/*
 * Defines a two-member enumeration, a combo argument typed by it, and the member type whose fields
 * are read lazily from the enum's value source. The container creates each member on first access,
 * giving it the ValuesGetter, a fixed id and the text resource manager. All yields both members in
 * declaration order. The argument class wraps an IArgument and adapts its concrete members to the
 * generic IStandardComboMember view. Each member looks up Name, Help, Value, Image and
 * ExtraInformation by its id only when that field is first read.
 */
namespace MFC400S.ER2_0_2
{
	public class ControlInputBSimfmtInfEnabled<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		public ControlInputBSimfmtInfEnabled_Item<T> _ControlInputBSimtp_Enabled_0;
		public ControlInputBSimfmtInfEnabled_Item<T> _ControlInputBSimtp_Enabled_1;

		public ControlInputBSimfmtInfEnabled_Item<T> ControlInputBSimtp_Enabled_0
		{
			get
			{
				// The member is created once and reused, so repeated reads and every pass over All
				// return the same instance.
				return _ControlInputBSimtp_Enabled_0 ?? (_ControlInputBSimtp_Enabled_0 = new ControlInputBSimfmtInfEnabled_Item<T>(ValuesGetter, "ControlInputBSimtp_Enabled_0", TextResourceManager));
			}
		}

		public ControlInputBSimfmtInfEnabled_Item<T> ControlInputBSimtp_Enabled_1
		{
			get
			{
				return _ControlInputBSimtp_Enabled_1 ?? (_ControlInputBSimtp_Enabled_1 = new ControlInputBSimfmtInfEnabled_Item<T>(ValuesGetter, "ControlInputBSimtp_Enabled_1", TextResourceManager));
			}
		}

		public ControlInputBSimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Order matters to lookups that use FirstOrDefault: when two members have equal Values,
		/// the earlier one wins.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ControlInputBSimfmtInfEnabled_Item<T>> All
		{
			get
			{
				yield return ControlInputBSimtp_Enabled_0;
				yield return ControlInputBSimtp_Enabled_1;
			}
		}
	}

	/// <summary>
	/// Adds explicit members for the generic combo interface that forward to the base class's
	/// concrete-typed ValueAsCombo and AllValues.
	/// </summary>
	public class ControlInputBSimfmtInfEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, ControlInputBSimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
	{
		public ControlInputBSimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ControlInputBSimfmtInfEnabled_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ControlInputBSimfmtInfEnabled_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ControlInputBSimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// The setter casts back to the concrete member type. A member of any other
		/// IStandardComboMember class throws InvalidCastException, while null passes the cast.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return this.ValueAsCombo; } set { this.ValueAsCombo = (ControlInputBSimfmtInfEnabled_Item<T>)value; } }
		/// <summary>
		/// Re-yields each member so the concrete sequence can be returned as the interface element
		/// type.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var a in this.AllValues) yield return a; } }
	}

	public class ControlInputBSimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Together with id, this is the source each lazily parsed field is looked up in.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		private string _Name;
		/// <summary>
		/// Each _isParsed flag records that its field was read, so a field that converts to null or
		/// 0 is not looked up again.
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

		public ControlInputBSimfmtInfEnabled_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				// The flag is set before Convert runs, so if Convert throws, later reads return
				// null instead of retrying.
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
		/// Converts the parsed int Value into T, the type the combo argument was built for.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
		/// <summary>
		/// The Name and Help strings are converted to text resources for the generic view.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}

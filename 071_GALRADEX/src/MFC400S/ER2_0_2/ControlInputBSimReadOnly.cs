namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// The choice set for read-only, with three items, read through the explicit
	/// ISimulationArgs.VarReadOnly member.
	/// </summary>
	public class ControlInputBSimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		public ControlInputBSimReadOnly_Item<T> _ControlInputBSimtp_ReadOnly_0;
		public ControlInputBSimReadOnly_Item<T> _ControlInputBSimtp_ReadOnly_1;
		public ControlInputBSimReadOnly_Item<T> _ControlInputBSimtp_ReadOnly_2;

		public ControlInputBSimReadOnly_Item<T> ControlInputBSimtp_ReadOnly_0
		{
			get
			{
				// Built once and reused, so choice identity stays stable across reads.
				return _ControlInputBSimtp_ReadOnly_0 ?? (_ControlInputBSimtp_ReadOnly_0 = new ControlInputBSimReadOnly_Item<T>(ValuesGetter, "ControlInputBSimtp_ReadOnly_0", TextResourceManager));
			}
		}

		public ControlInputBSimReadOnly_Item<T> ControlInputBSimtp_ReadOnly_1
		{
			get
			{
				return _ControlInputBSimtp_ReadOnly_1 ?? (_ControlInputBSimtp_ReadOnly_1 = new ControlInputBSimReadOnly_Item<T>(ValuesGetter, "ControlInputBSimtp_ReadOnly_1", TextResourceManager));
			}
		}

		public ControlInputBSimReadOnly_Item<T> ControlInputBSimtp_ReadOnly_2
		{
			get
			{
				return _ControlInputBSimtp_ReadOnly_2 ?? (_ControlInputBSimtp_ReadOnly_2 = new ControlInputBSimReadOnly_Item<T>(ValuesGetter, "ControlInputBSimtp_ReadOnly_2", TextResourceManager));
			}
		}

		/// <summary>
		/// The name selects the data block used for every item lookup in this set.
		/// </summary>
		public ControlInputBSimReadOnly(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Fixed order. With duplicate values, the earlier item is matched first.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ControlInputBSimReadOnly_Item<T>> All
		{
			get
			{
				yield return ControlInputBSimtp_ReadOnly_0;
				yield return ControlInputBSimtp_ReadOnly_1;
				yield return ControlInputBSimtp_ReadOnly_2;
			}
		}
	}

	/// <summary>
	/// Like the validity wrapper, it lists no direct IArgument interface. The owning record still
	/// yields it as an argument.
	/// </summary>
	public class ControlInputBSimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, ControlInputBSimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public ControlInputBSimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ControlInputBSimReadOnly_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ControlInputBSimReadOnly_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ControlInputBSimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// Assigning a member of a different choice set fails at the cast.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return this.ValueAsCombo; } set { this.ValueAsCombo = (ControlInputBSimReadOnly_Item<T>)value; } }
		/// <summary>
		/// Re-yields the cached items lazily.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var a in this.AllValues) yield return a; } }
	}

	/// <summary>
	/// One read-only choice, with lazily loaded and cached fields.
	/// </summary>
	public class ControlInputBSimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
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

		public ControlInputBSimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				// Setting the flag first means even a null result is kept and not looked up again.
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
				// Read once from the data. Later changes to the data are not seen by this item.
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
		/// Converts the int to the interface's T.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}

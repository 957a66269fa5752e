/*
 * Defines a three-member enumeration, a combo argument over it, and the member type that parses
 * its own fields on demand. The container builds members lazily with a fixed id each, and All
 * yields all three in declaration order. The argument class forwards the generic combo interface
 * to its base class's concrete members. Each member keeps the getter and id from the container. It
 * looks up a field only on first read and caches the result behind a flag.
 */
namespace MFC400S.ER2_0_2
{
	public class ControlInputBSimfmtInfValid<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		public ControlInputBSimfmtInfValid_Item<T> _ControlInputBSimtp_Valid_0;
		public ControlInputBSimfmtInfValid_Item<T> _ControlInputBSimtp_Valid_1;
		public ControlInputBSimfmtInfValid_Item<T> _ControlInputBSimtp_Valid_2;

		public ControlInputBSimfmtInfValid_Item<T> ControlInputBSimtp_Valid_0
		{
			get
			{
				// Lazily created and then reused, so All and direct reads share one instance per
				// id.
				return _ControlInputBSimtp_Valid_0 ?? (_ControlInputBSimtp_Valid_0 = new ControlInputBSimfmtInfValid_Item<T>(ValuesGetter, "ControlInputBSimtp_Valid_0", TextResourceManager));
			}
		}

		public ControlInputBSimfmtInfValid_Item<T> ControlInputBSimtp_Valid_1
		{
			get
			{
				return _ControlInputBSimtp_Valid_1 ?? (_ControlInputBSimtp_Valid_1 = new ControlInputBSimfmtInfValid_Item<T>(ValuesGetter, "ControlInputBSimtp_Valid_1", TextResourceManager));
			}
		}

		public ControlInputBSimfmtInfValid_Item<T> ControlInputBSimtp_Valid_2
		{
			get
			{
				return _ControlInputBSimtp_Valid_2 ?? (_ControlInputBSimtp_Valid_2 = new ControlInputBSimfmtInfValid_Item<T>(ValuesGetter, "ControlInputBSimtp_Valid_2", TextResourceManager));
			}
		}

		public ControlInputBSimfmtInfValid(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// A raw value that matches none of the three Values makes a FirstOrDefault search over
		/// this sequence return null. Among members with equal Values, the earliest one is
		/// returned.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ControlInputBSimfmtInfValid_Item<T>> All
		{
			get
			{
				yield return ControlInputBSimtp_Valid_0;
				yield return ControlInputBSimtp_Valid_1;
				yield return ControlInputBSimtp_Valid_2;
			}
		}
	}

	public class ControlInputBSimfmtInfValid_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, ControlInputBSimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public ControlInputBSimfmtInfValid_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ControlInputBSimfmtInfValid_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ControlInputBSimfmtInfValid_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ControlInputBSimfmtInfValid_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// Getting the value upcasts. Setting it casts to the concrete member type, so a foreign
		/// IStandardComboMember implementation throws InvalidCastException.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return this.ValueAsCombo; } set { this.ValueAsCombo = (ControlInputBSimfmtInfValid_Item<T>)value; } }
		/// <summary>
		/// Copies the concrete sequence element by element into the interface element type.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var a in this.AllValues) yield return a; } }
	}

	public class ControlInputBSimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// The getter and id passed in by the container; every field below is resolved through this
		/// pair.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		/// <summary>
		/// Each value field pairs with an _isParsed flag, so a default result such as null or 0
		/// still counts as parsed.
		/// </summary>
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

		public ControlInputBSimfmtInfValid_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
					// Marked before the conversion, so if Convert throws, every later read returns
					// 0 without another lookup.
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
		/// The generic view converts the cached int Value to T on every read; only the int lookup
		/// is cached.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
		/// <summary>
		/// Name and Help are cached as strings and converted to text resources on each read of the
		/// generic view.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}

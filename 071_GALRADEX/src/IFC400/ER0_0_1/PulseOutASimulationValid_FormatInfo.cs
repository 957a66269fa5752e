/*
 * Defines a two-entry enumeration, SimulationValidValue0_Text and SimulationValidValue1_Text, plus
 * its item and combo-argument types. The enumeration class builds each item on first access from
 * the inherited ValuesGetter and that item's id string. Each item fetches its Name, Help, Value,
 * Image and ExtraInformation by id only when first read and then keeps them. The typed argument
 * wraps a combo of these items so callers can use it through IComboTypedArgument<T,
 * IStandardComboMember<T>>.
 */
namespace IFC400.ER0_0_1
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using TextResources;
	using Components.Contract;

	public class PulseOutASimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutASimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public PulseOutASimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,TypedArgumentConversion<T, PulseOutASimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<PulseOutASimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<PulseOutASimulationValid_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		#region Overrides
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get => ValueAsCombo;
			// The getter hands out the stored item unchanged. The setter casts, so a value of
			// another IStandardComboMember<T> type throws InvalidCastException, and null is stored
			// as null.
			set => ValueAsCombo = (PulseOutASimulationValid_FormatInfo_Item<T>) value;
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Runs lazily and re-reads AllValues on every enumeration. Two loops over this
				// property therefore see any change made to AllValues in between.
				foreach(var item in AllValues)
				{
					yield return item;
				}
			}
		}
		#endregion
	}

	public class PulseOutASimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		public PulseOutASimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				// Load-once: the first read sets the flag and converts the "Name" field for this
				// item's id, and later reads return the stored string. Because the flag is set
				// first, a Convert failure leaves Name null for good.
				if (_Name_isParsed == false)
				{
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
				if (_Help_isParsed == false)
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
				if (_Value_isParsed == false)
				{
					_Value_isParsed = true;
					// The int is cached after one conversion. A later change in what dataGetter
					// returns for this id is not picked up.
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}

		public string Image
		{
			get
			{
				if (_Image_isParsed == false)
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
				if (_ExtraInformation_isParsed == false)
				{
					_ExtraInformation_isParsed = true;
					// ExtraInformation is cached in the same way as Name; null is cached too,
					// because only the flag is checked.
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		private string id;
		private EnumFieldConverter.ValuesGetter dataGetter;
		private ITextResourceManager textResourceManager;

		#region IValueName Member
		private string _Name;
		private bool _Name_isParsed;

		private string _Help;
		private bool _Help_isParsed;

		/// <summary>
		/// The cached int Value is converted to T on each access; only the int itself is cached.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);

		#endregion
	}

	public class PulseOutASimulationValid_FormatInfo<T> : EnumBase, ILocalizable
	{
		public PulseOutASimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name,environment,textResourceManager)
		{
		}

		public PulseOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
		/// <summary>
		/// Built on first read with id SimulationValidValue0_Text and then kept. Since the field is
		/// public, an outside assignment replaces what this property returns.
		/// </summary>
		public PulseOutASimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text => _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new PulseOutASimulationValid_FormatInfo_Item<T>(ValuesGetter,"SimulationValidValue0_Text", TextResourceManager));
		public PulseOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
		public PulseOutASimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text => _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new PulseOutASimulationValid_FormatInfo_Item<T>(ValuesGetter,"SimulationValidValue1_Text", TextResourceManager));

		public IEnumerable<PulseOutASimulationValid_FormatInfo_Item<T>> All
		{
			get
			{
				// Order is fixed: SimulationValidValue0_Text, then SimulationValidValue1_Text.
				// Each yield goes through the lazy property, so the same two instances come back
				// on every enumeration.
				yield return SimulationValidValue0_Text;
				yield return SimulationValidValue1_Text;
			}
		}
	}
}

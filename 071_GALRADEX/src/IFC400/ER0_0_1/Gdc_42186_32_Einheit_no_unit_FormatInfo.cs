/*
 * Defines a one-entry enumeration together with the item and argument types that present it as a
 * combo. The enumeration class creates its single item on first access, passing it the inherited
 * ValuesGetter and the id NoUnit_Text, and lists that item through All. The item reads Name, Help,
 * Value, Image and ExtraInformation by that id on first use and keeps each result. The typed
 * argument exposes a combo of these items through the IStandardComboMember<T> interface.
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

	public class Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		#region Overrides
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get => ValueAsCombo;
			// Only items of this file's item type can be set here: any other
			// IStandardComboMember<T> implementation makes the cast throw InvalidCastException,
			// while null passes through.
			set => ValueAsCombo = (Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>) value;
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Deferred: AllValues is not read until the result is enumerated, and each new
				// enumeration walks it again in its own order.
				foreach(var item in AllValues)
				{
					yield return item;
				}
			}
		}
		#endregion
	}

	public class Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		public Gdc_42186_32_Einheit_no_unit_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				// The flag, not a null check, marks Name as loaded, so a null result is cached
				// too. The flag is set before Convert runs, so if Convert throws, every later read
				// returns null without trying again.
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
					// Value follows the same load-once rule: the first read converts the "Value"
					// field for this id, and every later read returns that stored int.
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
		/// These interface views are not cached: each read runs ConvertFrom again on the cached
		/// property.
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

	public class Gdc_42186_32_Einheit_no_unit_FormatInfo<T> : EnumBase, ILocalizable
	{
		public Gdc_42186_32_Einheit_no_unit_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name,environment,textResourceManager)
		{
		}

		public Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T> _NoUnit_Text;
		/// <summary>
		/// The item is built on first read. Because the backing field is public, an item assigned
		/// to it from outside is returned instead.
		/// </summary>
		public Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T> NoUnit_Text => _NoUnit_Text ?? (_NoUnit_Text = new Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>(ValuesGetter,"NoUnit_Text", TextResourceManager));

		public IEnumerable<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>> All
		{
			get
			{
				// All goes through NoUnit_Text, so repeated enumerations yield the same instance.
				yield return NoUnit_Text;
			}
		}
	}
}

/*
 * Defines a two-entry enumeration, SimulationReadOnlyFalse_Text and SimulationReadOnlyTrue_Text,
 * plus the item and combo-argument types built around it. Each entry is created on first access
 * from the inherited ValuesGetter and its own id string, and All lists both entries. An item reads
 * its display fields and its int Value by id only on first read and then reuses them. The typed
 * argument presents a combo of these items through the IStandardComboMember<T> interface.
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

	public class SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, SimulationReadOnlyTrue_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,TypedArgumentConversion<T, SimulationReadOnlyTrue_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<SimulationReadOnlyTrue_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<SimulationReadOnlyTrue_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		#region Overrides
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get => ValueAsCombo;
			// Assigning through the interface needs a SimulationReadOnlyTrue_FormatInfo_Item<T>:
			// another implementation throws InvalidCastException at the cast, and null is
			// accepted.
			set => ValueAsCombo = (SimulationReadOnlyTrue_FormatInfo_Item<T>) value;
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Iterator: items are pulled from AllValues one at a time as the caller
				// enumerates, starting over on each enumeration.
				foreach(var item in AllValues)
				{
					yield return item;
				}
			}
		}
		#endregion
	}

	public class SimulationReadOnlyTrue_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		public SimulationReadOnlyTrue_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				// The flag is set before Convert, so Convert runs at most once per item: a null
				// result is kept, and after an exception Name stays null.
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
					// One conversion of the "Value" field for this id; later reads return the
					// stored int.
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

		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

		/// <summary>
		/// Unlike Name, this view is not cached: ConvertFrom runs on every read, with the cached
		/// string as input.
		/// </summary>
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

	public class SimulationReadOnlyTrue_FormatInfo<T> : EnumBase, ILocalizable
	{
		public SimulationReadOnlyTrue_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name,environment,textResourceManager)
		{
		}

		public SimulationReadOnlyTrue_FormatInfo_Item<T> _SimulationReadOnlyFalse_Text;
		/// <summary>
		/// Created on first read with id SimulationReadOnlyFalse_Text. Because the backing field is
		/// public, code outside the class can preset or replace the item.
		/// </summary>
		public SimulationReadOnlyTrue_FormatInfo_Item<T> SimulationReadOnlyFalse_Text => _SimulationReadOnlyFalse_Text ?? (_SimulationReadOnlyFalse_Text = new SimulationReadOnlyTrue_FormatInfo_Item<T>(ValuesGetter,"SimulationReadOnlyFalse_Text", TextResourceManager));
		public SimulationReadOnlyTrue_FormatInfo_Item<T> _SimulationReadOnlyTrue_Text;
		public SimulationReadOnlyTrue_FormatInfo_Item<T> SimulationReadOnlyTrue_Text => _SimulationReadOnlyTrue_Text ?? (_SimulationReadOnlyTrue_Text = new SimulationReadOnlyTrue_FormatInfo_Item<T>(ValuesGetter,"SimulationReadOnlyTrue_Text", TextResourceManager));

		public IEnumerable<SimulationReadOnlyTrue_FormatInfo_Item<T>> All
		{
			get
			{
				// The False entry is listed before the True entry. Because both come from the lazy
				// properties, each enumeration returns the same instances.
				yield return SimulationReadOnlyFalse_Text;
				yield return SimulationReadOnlyTrue_Text;
			}
		}
	}
}

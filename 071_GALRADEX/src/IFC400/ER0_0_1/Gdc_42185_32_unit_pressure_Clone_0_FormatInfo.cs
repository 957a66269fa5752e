/*
 * Describes a fixed list of seven pressure-unit choices as lazily built item objects, and wraps a
 * device argument so that its raw value can be shown and picked as one of those items. The
 * container class hands its ValuesGetter and text resource manager to each item. Each item then
 * uses that getter with its own id to read Name, Help, Value, Image and ExtraInformation, once
 * each, on first access. The typed-argument class receives the item list and two conversion
 * delegates from its creator and exposes them again through IStandardComboMember<T>, so generic
 * combo code can use it without knowing the concrete item type.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Base;
using HMI.Core.ContractGeneration;
namespace IFC400.ER0_0_1
{
	#region Enums
	/// <summary>
	/// Holds one item per unit. T is the type the items report through
	/// IStandardComboMember&lt;T&gt;, while their own Value property stays an int.
	/// </summary>
	public class Gdc_42185_32_unit_pressure_Clone_0_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		#region Private Fields
		/// <summary>
		/// These are the backing fields for the lazy properties below. A null field means that item
		/// has not been built yet, and because the fields are public, assigning one from outside
		/// replaces what the property returns.
		/// </summary>
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> _Tp_Pascal;
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> _Tp_Kilopascal;
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> _Tp_Bar;
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> _Tp_Millibar;
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisPoundForcePerSquareInch;
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> _Tp_MeterOfWaterAt4DegC;
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_249;
		#endregion Private Fields
		#region Constructors
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
		
		#endregion Constructors
		
		#region Properties
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> Tp_Pascal {
			get {
				// The ?? assignment builds the item on the first read and returns the same
				// instance after that. The id string given here is the key the item later passes
				// to EnumFieldConverter, so changing it changes which entry the item reads.
				return _Tp_Pascal ?? (_Tp_Pascal = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Pascal", TextResourceManager));
			}
		}
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> Tp_Kilopascal {
			get {
				return _Tp_Kilopascal ?? (_Tp_Kilopascal = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Kilopascal", TextResourceManager));
			}
		}
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> Tp_Bar {
			get {
				return _Tp_Bar ?? (_Tp_Bar = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Bar", TextResourceManager));
			}
		}
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> Tp_Millibar {
			get {
				return _Tp_Millibar ?? (_Tp_Millibar = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_Millibar", TextResourceManager));
			}
		}
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisPoundForcePerSquareInch {
			get {
				return _Tp_AvoirdupoisPoundForcePerSquareInch ?? (_Tp_AvoirdupoisPoundForcePerSquareInch = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundForcePerSquareInch", TextResourceManager));
			}
		}
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> Tp_MeterOfWaterAt4DegC {
			get {
				return _Tp_MeterOfWaterAt4DegC ?? (_Tp_MeterOfWaterAt4DegC = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_MeterOfWaterAt4DegC", TextResourceManager));
			}
		}
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_249 {
			get {
				return _Tp_UNIT_INF_249 ?? (_Tp_UNIT_INF_249 = new Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_249", TextResourceManager));
			}
		}
		
		
		/// <summary>
		/// Yields the seven items in a fixed order. Because this is an iterator, nothing runs until
		/// it is enumerated. Each pass goes through the lazy properties, so repeated passes return
		/// the same instances rather than new ones.
		/// </summary>
		public IEnumerable<Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>> All {
			get {
				yield return Tp_Pascal;
				yield return Tp_Kilopascal;
				yield return Tp_Bar;
				yield return Tp_Millibar;
				yield return Tp_AvoirdupoisPoundForcePerSquareInch;
				yield return Tp_MeterOfWaterAt4DegC;
				yield return Tp_UNIT_INF_249;
			}
		}
		#endregion Properties
	}
	#endregion Enums
	
	#region Structure
	/// <summary>
	/// Adapts the generic ComboTypedArgument to the item interface. The conversions and the item
	/// list come from the caller, CreateGdc_42185_32_unit_pressure_Clone_0 in
	/// Pressure_Measurement_ES.
	/// </summary>
	public class Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
		/// <summary>
		/// This is the interface view of the selected item. The getter returns the base class value
		/// unchanged, typed as the interface.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
			get {
				return ValueAsCombo;
			}
			set {
				// The cast needs an item of this exact class. Any other IStandardComboMember<T>
				// throws InvalidCastException, while null passes through the cast.
				ValueAsCombo = (Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T>)value;
			}
		}
		/// <summary>
		/// Re-yields the base list one element at a time so that it can be typed as
		/// IEnumerable&lt;IStandardComboMember&lt;T&gt;&gt;. It is lazy and reads the base
		/// AllValues again on every enumeration.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
			get {
				foreach (var e in AllValues) yield return e;
			}
		}
	}
	
	/// <summary>
	/// One choice in the list, identified by id. Each of its values is fetched through dataGetter
	/// only when first read and is then cached.
	/// </summary>
	public class Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		#region Private Fields
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		TextResources.ITextResourceManager textResourceManager;
		
		/// <summary>
		/// Each value has its own flag instead of a null test. Because of this, a null string or a
		/// 0 Value still counts as already read and is not looked up again.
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
		#endregion Private Fields
		#region Constructors
		public Gdc_42185_32_unit_pressure_Clone_0_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		#endregion Constructors
		
		#region Properties
		public string Name {
			get {
				if (!_Name_isParsed) {
					// The flag is set before the conversion runs. If Convert throws, later reads
					// skip the lookup and return the field's default, which is null here.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		public string Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		public int Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					// Read as an int whatever T is. The conversion to T happens only in the
					// explicit interface member at the end of the class.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		public string Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		public string ExtraInformation {
			get {
				if (!_ExtraInformation_isParsed) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		#endregion Properties
		/// <summary>
		/// These interface members convert on every call: Value from int to T, and Name and Help
		/// from string to ITextResource. The underlying lookup through dataGetter still happens
		/// only once per value.
		/// </summary>
		T IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
		TextResources.ITextResource IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }
		TextResources.ITextResource IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }
		string IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
	}
	#endregion Structure
}

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;



namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Available value for metering unit volume
	/// </summary>
	public class Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument"/> class.
		/// </summary>
		/// <param name="argument"><see cref="IArgument"/> instance used as underlying argument.</param>
		/// <param name="textResourceManager"><see cref="ITextResourceManager"/> instance used for localization.</param>
		/// <param name="toComboMember">Funtion which is used for conversion from a data type to a combo member.</param>
		/// <param name="fromComboMember">Funtion which us used for conversion from a combo member to a data type.</param>
		/// <param name="allValues">Enumeration of all combo members.</param>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{}
		/// <summary>Combo item.</summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo{get => ValueAsCombo; set => ValueAsCombo = (Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>)value;}
		
		/// <summary>All available <see cref="IStandardComboMember{T}"/> items.</summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {get { foreach (var member in AllValues) yield return member; }}
	}
	
	/// <summary>
	/// Combo member for metering unit volume whose fields are read lazily from the data layer.
	/// </summary>
	public class Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		/// <summary>
		/// Each field below is paired with an isParsed flag so that every value is read from the
		/// data layer at most once per item.
		/// </summary>
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;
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
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item{T}"/> class.
		/// </summary>
		/// <param name="dataGetter">Getter used to read the field values.</param>
		/// <param name="id">Identifier of the enumeration value.</param>
		/// <param name="textResourceManager"><see cref="ITextResourceManager"/> instance used for localization.</param>
		public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		/// <summary>Name of the value.</summary>
		public string Name {
			get {
				if (!_Name_isParsed) {
					// The flag is set before the read, so if the read throws, the field keeps its
					// default and later reads return it without retrying.
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		
		/// <summary>Help text of the value.</summary>
		public string Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		
		/// <summary>Raw value.</summary>
		public int Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					// This raw integer is the value compared against the data layer when a combo
					// member is chosen; Name, Help, Image and ExtraInformation are used only for
					// display.
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		
		/// <summary>Image of the value.</summary>
		public string Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		
		/// <summary>Extra information of the value.</summary>
		public string ExtraInformation {
			get {
				if (!_ExtraInformation_isParsed) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		
		/// <summary>
		/// Converts the cached int to the argument's type T, so the int entry is read only once
		/// even when T is a different type.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
		
		/// <summary>
		/// The cached name key is converted to a text resource each time this member is accessed;
		/// the result itself is not cached.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
		
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);
		
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
	}
}

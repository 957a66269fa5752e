namespace IFC400.ER0_0_1
{
    // this code is generated

    using System.Linq;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using HMI.Core;
    using Components.Contract;
    using TextResources;
    using System;

    /// <summary>
    /// Typed Argument for use of Combo Box for selecting values of enum Gdc_04408_32_unit_mA_FormatInfo
    /// </summary>
    public class Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_04408_32_unit_mA_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="argument">The runtime argument implementing IArgument for use of <see cref="TypedArgument{T}"/></param>
        /// <param name="textResourceManager">Instance of <see cref="ITextResourceManager"/>, which is used within <paramref name="toComboMember"/>-method.</param>
        /// <param name="toComboMember">Method which converts values from <typeparamref name="T"/> to target class values</param>
        /// <param name="fromComboMember">Method which converts values from combo values back to type <typeparamref name="T"/></param>
        /// <param name="allValues">IEnumerable of <typeparamref name="Gdc_04408_32_unit_mA_FormatInfo_Item{T}"/> which should be offered by the combo box</param>
        public Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_04408_32_unit_mA_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_04408_32_unit_mA_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_04408_32_unit_mA_FormatInfo_Item<T>> allValues) 
            : base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {   }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used type is value of enum Gdc_04408_32_unit_mA_FormatInfo.
        /// </summary> 
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        { 
            get { return ValueAsCombo; }
            // The cast throws InvalidCastException when a member of another combo type is assigned
            // through the interface, so only items of this enum can be set this way.
            set { ValueAsCombo = (Gdc_04408_32_unit_mA_FormatInfo_Item<T>)value; }
        }

        /// <summary>Explicit implemented property for <see cref="Components.Contract.IComboTypedArgument{T}"/>. 
        /// Actual used enumerable of this type is <see cref="Gdc_04408_32_unit_mA_FormatInfo_Item{T}"/>
        /// </summary> 
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            // Re-yields each item so the typed sequence can be exposed as the interface's element
            // type; it is evaluated again on every enumeration.
            get { foreach (var e in AllValues) yield return e; }
        }
 
    }
 
    /// <summary>
    /// Generated Interface for "IStandardComboMember" of "Gdc_04408_32_unit_mA_FormatInfo"
    /// </summary>
    public class Gdc_04408_32_unit_mA_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="dataGetter">Delegate which get specific values of this instance from the host.</param>
        /// <param name="id">Prefix of all items.</param>
        /// <param name="textResourceManager">Instance of <see cref="ITextResourceManager"/> for creating <see cref="TextResources"/> for <see cref="IStandardComboMember{T}.Name"/> and <see cref="IStandardComboMember{T}.Help"/>></param>
        public Gdc_04408_32_unit_mA_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            // The text resource manager is only stored; none of the lookups shown here read it.
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        string _Name;
        bool _Name_isParsed;
        string _Help;
        bool _Help_isParsed;
        int _Value;
        bool _Value_isParsed;
        string _Image;
        bool _Image_isParsed;
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="Gdc_04408_32_unit_mA_FormatInfo"/>. 
        /// </summary>
        public string Name
        {
            get 
            {
                // The flag, not a null check, marks the lookup as done, so a null or default
                // result is cached too and the host is asked at most once per field. If the
                // conversion throws, the flag is already set and later reads return the default.
                if (!_Name_isParsed) {_Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");};
                return _Name;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="Gdc_04408_32_unit_mA_FormatInfo"/>. 
        /// </summary>
        public string Help
        {
            get 
            {
                if (!_Help_isParsed) {_Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");};
                return _Help;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="Gdc_04408_32_unit_mA_FormatInfo"/>. 
        /// </summary>
        public int Value
        {
            get 
            {
                // Zero is both the unparsed default and a possible real value, which is why a
                // separate flag is kept.
                if (!_Value_isParsed) {_Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");};
                return _Value;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="Gdc_04408_32_unit_mA_FormatInfo"/>. 
        /// </summary>
        public string Image
        {
            get 
            {
                if (!_Image_isParsed) {_Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");};
                return _Image;
            }
        }

        /// <summary>
        /// Generated readonly property of enum class <typeparamref name="Gdc_04408_32_unit_mA_FormatInfo"/>. 
        /// </summary>
        public string ExtraInformation
        {
            get 
            {
                if (!_ExtraInformation_isParsed) {_ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");};
                return _ExtraInformation;
            }
        }
 
        T IStandardComboMember<T>.Value 
        { 
            // Converts the cached int to the argument's value type on every read; nothing is
            // cached here.
            get{ return EnumFieldConverter<T>.ConvertFrom<int>(Value); }
        }
         
        TextResources.ITextResource IStandardComboMember<T>.Name 
        { 
            // A new text resource is built from the cached name on each read, so callers should
            // not rely on getting the same instance twice.
            get{ return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
        }
         
        TextResources.ITextResource IStandardComboMember<T>.Help 
        { 
            get{ return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
        }
         
        string IStandardComboMember<T>.ExtraInformation 
        { 
            get{ return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
        }
 

    }
}

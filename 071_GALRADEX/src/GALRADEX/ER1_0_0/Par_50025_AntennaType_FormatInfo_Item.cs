/*
 * Defines the typed combo argument and the item type describing one enum member's format data.
 * Each item stores the shared getter and its id and reads Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter on first access only, keeping the results. The
 * explicit IStandardComboMember members expose those cached values in the types the interface
 * requires, converting on every call. The argument class lets generic combo code list and set
 * these items as IStandardComboMember, casting a value being set back to the concrete item.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Argument specialized to support references to members of the enum (like parameterization).
    /// </summary>
    public class Par_50025_AntennaType_FormatInfo_ItemTypedArgument<T>
        : HMI.Core.ComboTypedArgument<T, GALRADEX.ER1_0_0.Par_50025_AntennaType_FormatInfo_Item<T>>,
        HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// Hands all parameters to the base unchanged; toComboMember and fromComboMember convert
        /// between T and items, and allValues lists the items offered.
        /// </summary>
        public Par_50025_AntennaType_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50025_AntennaType_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50025_AntennaType_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<GALRADEX.ER1_0_0.Par_50025_AntennaType_FormatInfo_Item<T>> allValues)
            :
            base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Setting casts to the concrete item, so any other IStandardComboMember implementation
        /// throws InvalidCastException; a null value passes the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (GALRADEX.ER1_0_0.Par_50025_AntennaType_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Walks the base AllValues afresh on each enumeration and yields every item unchanged
        /// except for its static type.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues) { yield return item; } } }
    }

    /// <summary>
    /// Represents a combo value.
    /// </summary>
    public class Par_50025_AntennaType_FormatInfo_Item<T>
        : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Assigned once in the constructor; id is the key passed with each field name when a value
        /// is fetched.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;


        public Par_50025_AntennaType_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// A separate flag records that the lookup ran, so a null result is cached too instead of
        /// triggering another Convert call.
        /// </summary>
        string _Name;
        bool _Name_isParsed;
        public string Name
        {
            get
            {
                if (_Name_isParsed == false)
                {
                    // The flag is raised before Convert runs, so if Convert throws, the field
                    // stays null and is not read again.
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

        string _Help;
        bool _Help_isParsed;
        public string Help
        {
            get
            {
                if (_Help_isParsed == false)
                {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }

        int _Value;
        bool _Value_isParsed;
        public int Value
        {
            get
            {
                if (_Value_isParsed == false)
                {
                    _Value_isParsed = true;
                    // Converted as an int under the field name Value; the first read performs the
                    // lookup and every later read returns the stored number.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

        string _Image;
        bool _Image_isParsed;
        public string Image
        {
            get
            {
                if (_Image_isParsed == false)
                {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }

        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        public string ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed == false)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// ConvertFrom is called on each access to produce T from the cached int, so that
        /// conversion itself is never stored.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); } }
        /// <summary>
        /// The interface expects text resources, so the cached Name and Help strings are converted
        /// by ConvertFrom on every read.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        /// <summary>
        /// Both stay strings but pass through ConvertFrom, so any string conversion it applies is
        /// reflected in what the interface returns.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }

}

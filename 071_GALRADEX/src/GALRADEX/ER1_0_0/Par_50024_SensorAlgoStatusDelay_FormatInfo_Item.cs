/*
 * Supplies the typed combo argument and the item type for one enum member's format data. An item
 * keeps the shared getter and its id and fetches each of Name, Help, Value, Image and
 * ExtraInformation from EnumFieldConverter once, on first read, then returns the cached value.
 * Explicit IStandardComboMember members wrap those cached values, converting Value to T and Name
 * and Help to text resources on each call. The argument class bridges its concrete item type to
 * generic combo code, upcasting the choices when listed and downcasting a value when set.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Argument specialized to support references to members of the enum (like parameterization).
    /// </summary>
    public class Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<T>
        : HMI.Core.ComboTypedArgument<T, GALRADEX.ER1_0_0.Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>>,
        HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// Every parameter goes straight to ComboTypedArgument; the two conversions translate
        /// between a raw T and an item, and allValues is the list of offered items.
        /// </summary>
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<GALRADEX.ER1_0_0.Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<GALRADEX.ER1_0_0.Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>> allValues)
            :
            base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The getter returns the base value upcast; the setter downcasts, so an
        /// IStandardComboMember of another class raises InvalidCastException while null is
        /// accepted.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (GALRADEX.ER1_0_0.Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Iterates the base AllValues and yields each item again purely to change the element
        /// type; nothing is filtered or cached.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues) { yield return item; } } }
    }

    /// <summary>
    /// Represents a combo value.
    /// </summary>
    public class Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>
        : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// The getter and id are fixed by the constructor and passed to every field conversion; one
        /// getter instance is shared by all items of the owning format info.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;


        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Each cached value pairs with an isParsed flag rather than a null check, because null or
        /// 0 may be a legitimate converted result.
        /// </summary>
        string _Name;
        bool _Name_isParsed;
        public string Name
        {
            get
            {
                if (_Name_isParsed == false)
                {
                    // Setting the flag ahead of Convert means a throwing conversion is not
                    // retried; subsequent reads return null.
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
                    // Read as an int under the key Value; for example, the first read calls
                    // Convert(dataGetter, id, "Value") and every later read returns the stored
                    // int.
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
        /// ConvertFrom runs on each access, turning the cached int into T anew; only the lookup
        /// behind Value is cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); } }
        /// <summary>
        /// Name and Help reach the interface as text resources made by ConvertFrom from the cached
        /// strings.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        /// <summary>
        /// Image and ExtraInformation are returned as strings after passing through ConvertFrom, so
        /// any string handling it applies still takes effect.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }

}

/*
 * Defines a three-member enumeration whose members are offered as combo-box entries.
 * Par_50605_ConversionTableType_FormatInfo<T> creates each item on first request. It gives the
 * item the inherited ValuesGetter and an id such as "eItem_CTT_LEVEL_TO_FLOW_Text", and All lists
 * the three items in a fixed order. Each item turns its id into Name, Help, Value, Image and
 * ExtraInformation by calling EnumFieldConverter once per field and keeping the result. The
 * typed-argument class lets code written against IComboTypedArgument with IStandardComboMember<T>
 * read, set and list the selection of a combo argument over these items.
 */
namespace GALRADEX.ER1_0_0
{
    public class Par_50605_ConversionTableType_FormatInfo<T>: HMI.Core.ContractGeneration.EnumBase
        , TextResources.ILocalizable

    {
        /// <summary>
        /// Nothing happens beyond the base constructor. The item properties rely on the
        /// ValuesGetter and TextResourceManager that EnumBase supplies.
        /// </summary>
        public Par_50605_ConversionTableType_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public Par_50605_ConversionTableType_FormatInfo_Item<T> EItem_CTT_LEVEL_TO_VOLUME_Text
        { 
            get {
                // Null-coalescing assignment stores a new item in the public field on the first
                // read, and later reads return that same object. Comparing items by reference
                // works as long as nothing reassigns the field.
                return _EItem_CTT_LEVEL_TO_VOLUME_Text ?? (_EItem_CTT_LEVEL_TO_VOLUME_Text = new Par_50605_ConversionTableType_FormatInfo_Item<T>(ValuesGetter, "eItem_CTT_LEVEL_TO_VOLUME_Text", TextResourceManager));
            }
        }
        public Par_50605_ConversionTableType_FormatInfo_Item<T> EItem_CTT_LEVEL_TO_FLOW_Text
        { 
            get {
                return _EItem_CTT_LEVEL_TO_FLOW_Text ?? (_EItem_CTT_LEVEL_TO_FLOW_Text = new Par_50605_ConversionTableType_FormatInfo_Item<T>(ValuesGetter, "eItem_CTT_LEVEL_TO_FLOW_Text", TextResourceManager));
            }
        }
        public Par_50605_ConversionTableType_FormatInfo_Item<T> EItem_CTT_LEVEL_TO_LEVEL_Text
        { 
            get {
                return _EItem_CTT_LEVEL_TO_LEVEL_Text ?? (_EItem_CTT_LEVEL_TO_LEVEL_Text = new Par_50605_ConversionTableType_FormatInfo_Item<T>(ValuesGetter, "eItem_CTT_LEVEL_TO_LEVEL_Text", TextResourceManager));
            }
        }

    /// <summary>
    /// Null here only means the item has not been requested yet, or the field was cleared from
    /// outside, since the fields are public.
    /// </summary>
    public Par_50605_ConversionTableType_FormatInfo_Item<T> _EItem_CTT_LEVEL_TO_VOLUME_Text;
    public Par_50605_ConversionTableType_FormatInfo_Item<T> _EItem_CTT_LEVEL_TO_FLOW_Text;
    public Par_50605_ConversionTableType_FormatInfo_Item<T> _EItem_CTT_LEVEL_TO_LEVEL_Text;

        public System.Collections.Generic.IEnumerable<Par_50605_ConversionTableType_FormatInfo_Item<T>> All
        {
            get
            {
                // Always yields three items, in the order VOLUME, FLOW, LEVEL. Because each step
                // goes through the properties, enumerating All also creates any item not yet
                // built.
                yield return EItem_CTT_LEVEL_TO_VOLUME_Text;
                yield return EItem_CTT_LEVEL_TO_FLOW_Text;
                yield return EItem_CTT_LEVEL_TO_LEVEL_Text;
            }
        }
    }

    /// <summary>
    /// Bridges the concretely typed combo argument to the interface typed on
    /// IStandardComboMember&lt;T&gt;. The base class keeps the selection and the list of choices.
    /// </summary>
    public class Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, Par_50605_ConversionTableType_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// The two conversion delegates map between a T value and an item in each direction.
        /// allValues supplies the choices, and all of them go straight to the base.
        /// </summary>
        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50605_ConversionTableType_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50605_ConversionTableType_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50605_ConversionTableType_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        { 
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // The setter accepts only instances of this file's item class. Another
                // IStandardComboMember<T> implementation fails the cast with InvalidCastException,
                // and null is passed on as null.
                base.ValueAsCombo = (Par_50605_ConversionTableType_FormatInfo_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Upcasts each base record lazily. Nothing is read from base.AllValues until the
                // caller starts enumerating.
                foreach (var record in base.AllValues)
                {
                    yield return record;
                }
            }
        }
    }

    /// <summary>
    /// A single entry whose data is looked up through dataGetter under its id. Five fields are
    /// exposed both as raw values and, through the interface, in converted form.
    /// </summary>
    public class Par_50605_ConversionTableType_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T>
    {

        /// <summary>
        /// Stores the inputs without checks. No lookup happens until a property is first read.
        /// </summary>
        public Par_50605_ConversionTableType_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

    HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private TextResources.ITextResourceManager textResourceManager;

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    // The flag goes up before the lookup, so if EnumFieldConverter<int>.Convert
                    // throws, later reads return 0 and do not retry.
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int to T on every read. For example, a looked-up Value of 2
                // is passed to ConvertFrom<int>(2) each time the interface property is read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
            }
        }

        /// <summary>
        /// Image and ExtraInformation stay strings, but still pass through
        /// ConvertFrom&lt;string&gt; on each read, after their cached lookups.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image);
            }
        }

        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }

    string _Name;
    bool _Name_isParsed;

    string _Help;
    bool _Help_isParsed;

    /// <summary>
    /// _Value defaults to 0, so _Value_isParsed, not the number, records whether the lookup has
    /// run.
    /// </summary>
    int _Value;
    bool _Value_isParsed;

    string _Image;
    bool _Image_isParsed;

    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    }
}

/*
 * Describes a six-member enumeration whose members appear as combo-box entries.
 * Par_50649_DefaultVolumeUnit_FormatInfo<T> lazily creates one item per member, each tied to the
 * inherited ValuesGetter and an id string such as "eItem_DV_UNIT_VOLUME_M3_Text". All yields the
 * six items in declaration order, creating any that are missing. Each item fetches its Name, Help,
 * Value, Image and ExtraInformation from EnumFieldConverter on first use and keeps the results.
 * The typed-argument class exposes a combo argument over these items as an IComboTypedArgument on
 * IStandardComboMember<T>, casting the selection back to the concrete item type when it is set.
 */
namespace GALRADEX.ER1_0_0
{
    public class Par_50649_DefaultVolumeUnit_FormatInfo<T>: HMI.Core.ContractGeneration.EnumBase
        , TextResources.ILocalizable

    {
        /// <summary>
        /// Passes everything to EnumBase. The inherited ValuesGetter and TextResourceManager are
        /// read later, when items are first created, not here.
        /// </summary>
        public Par_50649_DefaultVolumeUnit_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_M3_Text
        { 
            get {
                // The first read creates the item and stores it in the public field, and every
                // later read returns that stored object. The id string passed here is the only
                // thing that distinguishes one item from another, since all six share the same
                // ValuesGetter.
                return _EItem_DV_UNIT_VOLUME_M3_Text ?? (_EItem_DV_UNIT_VOLUME_M3_Text = new Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_M3_Text", TextResourceManager));
            }
        }
        public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_L_Text
        { 
            get {
                return _EItem_DV_UNIT_VOLUME_L_Text ?? (_EItem_DV_UNIT_VOLUME_L_Text = new Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_L_Text", TextResourceManager));
            }
        }
        public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_FT3_Text
        { 
            get {
                return _EItem_DV_UNIT_VOLUME_FT3_Text ?? (_EItem_DV_UNIT_VOLUME_FT3_Text = new Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_FT3_Text", TextResourceManager));
            }
        }
        public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_US_GAL_Text
        { 
            get {
                return _EItem_DV_UNIT_VOLUME_US_GAL_Text ?? (_EItem_DV_UNIT_VOLUME_US_GAL_Text = new Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_US_GAL_Text", TextResourceManager));
            }
        }
        public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_GB_GAL_Text
        { 
            get {
                return _EItem_DV_UNIT_VOLUME_GB_GAL_Text ?? (_EItem_DV_UNIT_VOLUME_GB_GAL_Text = new Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_GB_GAL_Text", TextResourceManager));
            }
        }
        public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_BARREL_Text
        { 
            get {
                // Same pattern as the other five properties. A typo in this id would make the item
                // look up a different or absent entry without any error at this point.
                return _EItem_DV_UNIT_VOLUME_BARREL_Text ?? (_EItem_DV_UNIT_VOLUME_BARREL_Text = new Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_BARREL_Text", TextResourceManager));
            }
        }

    /// <summary>
    /// These six public fields hold the cached items. Each stays null until its property or All is
    /// first read, and nothing else in the class resets them.
    /// </summary>
    public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_M3_Text;
    public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_L_Text;
    public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_FT3_Text;
    public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_US_GAL_Text;
    public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_GB_GAL_Text;
    public Par_50649_DefaultVolumeUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_BARREL_Text;

        public System.Collections.Generic.IEnumerable<Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>> All
        {
            get
            {
                // Always yields six items in this order: M3, L, FT3, US_GAL, GB_GAL, BARREL. The
                // iterator is deferred, so taking only the first two creates only the M3 and L
                // items.
                yield return EItem_DV_UNIT_VOLUME_M3_Text;
                yield return EItem_DV_UNIT_VOLUME_L_Text;
                yield return EItem_DV_UNIT_VOLUME_FT3_Text;
                yield return EItem_DV_UNIT_VOLUME_US_GAL_Text;
                yield return EItem_DV_UNIT_VOLUME_GB_GAL_Text;
                yield return EItem_DV_UNIT_VOLUME_BARREL_Text;
            }
        }
    }

    /// <summary>
    /// Pairs the base ComboTypedArgument, which works with the concrete item type, with the
    /// interface typed on IStandardComboMember&lt;T&gt;. Generic code can then use this argument
    /// without knowing the concrete item class.
    /// </summary>
    public class Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// toComboMember and fromComboMember convert between a T value and an item. allValues lists
        /// the selectable items, and all of them are handed unchanged to the base.
        /// </summary>
        public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>> allValues)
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
                // A downcast is needed because the base selection is typed on the concrete item.
                // Any other implementation of the interface throws InvalidCastException here,
                // while null goes through.
                base.ValueAsCombo = (Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // The base list is re-yielded record by record so it can be typed as the
                // interface. Each enumeration walks base.AllValues again, and nothing is copied or
                // cached.
                foreach (var record in base.AllValues)
                {
                    yield return record;
                }
            }
        }
    }

    /// <summary>
    /// A single member of the enumeration. Its five fields are read by name through dataGetter,
    /// keyed by id, and each is cached independently.
    /// </summary>
    public class Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T>
    {

        /// <summary>
        /// The stored references are only used when a property is first read. Nothing is validated
        /// or looked up in the constructor.
        /// </summary>
        public Par_50649_DefaultVolumeUnit_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                    // Setting the flag first means the lookup runs at most once, even if it
                    // throws. In that case Name stays null on every later read.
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
                // The int lookup is cached here. A looked-up 0 is still recorded as parsed,
                // because the separate flag, not the value, marks completion.
                if (!_Value_isParsed)
                {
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
                // ExtraInformation follows the same once-only lookup as the other four fields,
                // keyed by the "ExtraInformation" field name.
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
                // Converts the cached int Value to T through ConvertFrom<int> on every read. Only
                // the underlying lookup is cached, not the converted T.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Wraps the cached Name string as an ITextResource on each read. Help below does
                // the same with its own cached string.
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
                // Passes the cached string through ConvertFrom<string> and returns a string. The
                // same applies to Image above.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }

    /// <summary>
    /// Each value is paired with its own isParsed flag. Reading one property never triggers lookups
    /// for the other four.
    /// </summary>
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
    }
}

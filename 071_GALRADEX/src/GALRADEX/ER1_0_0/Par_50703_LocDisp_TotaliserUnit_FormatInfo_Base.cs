/*
 * Builds a fixed set of six combo entries, one per volume-unit key, over an inherited enum base,
 * and adapts them for a combo-typed argument. The container creates each entry lazily from the
 * inherited ValuesGetter under an id such as "eItem_DV_UNIT_VOLUME_M3_Text", and All yields the
 * entries in a fixed order. Each entry loads its display fields through that getter on first read
 * and keeps them. The typed-argument class lets code that knows only IStandardComboMember<T> read
 * and set an argument's selected entry and list its choices.
 */
#pragma warning disable 108,162,219,414,443
namespace GALRADEX.ER1_0_0 {
    public class Par_50703_LocDisp_TotaliserUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {
        /// <summary>
        /// Public cache for the M3 entry. A null value makes the property below create the entry on
        /// its next read.
        /// </summary>
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_M3_Text;
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_L_Text;
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_FT3_Text;
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_US_GAL_Text;
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_GB_GAL_Text;
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> _EItem_DV_UNIT_VOLUME_BARREL_Text;
    
        /// <summary>
        /// Passes everything to the base; entries are created only when first requested.
        /// </summary>
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
        : base(name, environment, textResourceManager) { }
    
        /// <summary>
        /// Returns the cached entry, or creates and stores one with id
        /// "eItem_DV_UNIT_VOLUME_M3_Text". After the first read, the same instance comes back. The
        /// other five properties differ only in their field and id.
        /// </summary>
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_M3_Text { get { return _EItem_DV_UNIT_VOLUME_M3_Text ?? (_EItem_DV_UNIT_VOLUME_M3_Text = new Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_M3_Text", TextResourceManager)); } }
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_L_Text { get { return _EItem_DV_UNIT_VOLUME_L_Text ?? (_EItem_DV_UNIT_VOLUME_L_Text = new Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_L_Text", TextResourceManager)); } }
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_FT3_Text { get { return _EItem_DV_UNIT_VOLUME_FT3_Text ?? (_EItem_DV_UNIT_VOLUME_FT3_Text = new Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_FT3_Text", TextResourceManager)); } }
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_US_GAL_Text { get { return _EItem_DV_UNIT_VOLUME_US_GAL_Text ?? (_EItem_DV_UNIT_VOLUME_US_GAL_Text = new Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_US_GAL_Text", TextResourceManager)); } }
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_GB_GAL_Text { get { return _EItem_DV_UNIT_VOLUME_GB_GAL_Text ?? (_EItem_DV_UNIT_VOLUME_GB_GAL_Text = new Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_GB_GAL_Text", TextResourceManager)); } }
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> EItem_DV_UNIT_VOLUME_BARREL_Text { get { return _EItem_DV_UNIT_VOLUME_BARREL_Text ?? (_EItem_DV_UNIT_VOLUME_BARREL_Text = new Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_VOLUME_BARREL_Text", TextResourceManager)); } }
       
        /// <summary>
        /// Deferred iterator: when enumerated, it reads the six properties from M3 through BARREL,
        /// creating any entry not yet cached.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>> All 
        {
            get
            {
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
    /// Exposes a volume-unit combo argument through the general IStandardComboMember&lt;T&gt;
    /// interface by explicit members that forward to the inherited typed ValueAsCombo and
    /// AllValues.
    /// </summary>
    public class Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> >, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T> >, HMI.Core.IArgument
    {
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> > toComboMember, HMI.Core.TypedArgumentConversion<Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> > allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // The cast accepts only a volume-unit entry or null; any other combo member type
            // throws InvalidCastException.
            set { ValueAsCombo = (Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Each enumeration walks the inherited AllValues again and yields every element as
                // the interface type.
                foreach (var o in AllValues)
                    yield return o;
            }
        }
    }
    
    /// <summary>
    /// One volume-unit choice. It holds the getter and id, and reads each field the first time that
    /// field is asked for.
    /// </summary>
    public class Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// The value/flag pairs cache each field independently, so reading Name does not fetch
        /// Value.
        /// </summary>
        string _Name;
        bool _Name_isParsed = false;
        string _Help;
        bool _Help_isParsed = false;
        int _Value;
        bool _Value_isParsed = false;
        string _Image;
        bool _Image_isParsed = false;
        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        
        public Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Sets the flag, then converts the field named by the string through dataGetter for this
        /// id, and keeps Item2. For the L entry, the first read of Help converts id
        /// "eItem_DV_UNIT_VOLUME_L_Text" with field "Help". If the conversion throws, the flag is
        /// already set, and later reads return the default.
        /// </summary>
        public string Name { get { return _Name_isParsed ? _Name : (_Name = (_Name_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2); } }
        public string Help { get { return _Help_isParsed ? _Help : (_Help = (_Help_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2); } }
        public int Value { get { return _Value_isParsed ? _Value : (_Value = (_Value_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2); } }
        public string Image { get { return _Image_isParsed ? _Image : (_Image = (_Image_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2); } }
        public string ExtraInformation { get { return _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation = (_ExtraInformation_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2); } }

        /// <summary>
        /// Turns the raw int into T and the Name and Help strings into ITextResource on each call,
        /// without caching the converted results.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);  } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}

#pragma warning restore 108,162,219,414,443

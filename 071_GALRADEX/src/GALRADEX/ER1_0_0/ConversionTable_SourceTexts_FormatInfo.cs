/*
 * Describes a two-member enumeration and exposes each member as a combo-box entry.
 * ConversionTable_SourceTexts_FormatInfo<T> builds each item the first time it is asked for, then
 * keeps it. Each item gets the inherited ValuesGetter and a fixed id string. An item reads its
 * Name, Help, Value, Image and ExtraInformation through EnumFieldConverter using that id, and
 * caches each field after its first read. The typed-argument class wraps a combo argument over
 * these items and re-exposes its selection and value list through the IStandardComboMember<T>
 * interface.
 */
namespace GALRADEX.ER1_0_0
{
    public class ConversionTable_SourceTexts_FormatInfo<T>: HMI.Core.ContractGeneration.EnumBase
        , TextResources.ILocalizable

    {
        /// <summary>
        /// All three arguments go unchanged to EnumBase. The ValuesGetter and TextResourceManager
        /// used by the item properties below are inherited, not declared here.
        /// </summary>
        public ConversionTable_SourceTexts_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public ConversionTable_SourceTexts_FormatInfo_Item<T> EItem_ConversionTableSource_Level_Text
        { 
            get {
                // The ?? builds the item only while the backing field is null, so the first read
                // creates it and later reads return the same instance. Because the field is
                // public, setting it to null makes the next read build a fresh item.
                return _EItem_ConversionTableSource_Level_Text ?? (_EItem_ConversionTableSource_Level_Text = new ConversionTable_SourceTexts_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTableSource_Level_Text", TextResourceManager));
            }
        }
        public ConversionTable_SourceTexts_FormatInfo_Item<T> EItem_ConversionTableSource_Distance_Text
        { 
            get {
                return _EItem_ConversionTableSource_Distance_Text ?? (_EItem_ConversionTableSource_Distance_Text = new ConversionTable_SourceTexts_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTableSource_Distance_Text", TextResourceManager));
            }
        }

    /// <summary>
    /// These backing fields stay null until the matching property is first read.
    /// </summary>
    public ConversionTable_SourceTexts_FormatInfo_Item<T> _EItem_ConversionTableSource_Level_Text;
    public ConversionTable_SourceTexts_FormatInfo_Item<T> _EItem_ConversionTableSource_Distance_Text;

        public System.Collections.Generic.IEnumerable<ConversionTable_SourceTexts_FormatInfo_Item<T>> All
        {
            get
            {
                // Yields exactly two items, always Level then Distance. The iterator is deferred,
                // so no item is created until enumeration reaches it. Each step goes through the
                // caching property, so two enumerations return the same instances.
                yield return EItem_ConversionTableSource_Level_Text;
                yield return EItem_ConversionTableSource_Distance_Text;
            }
        }
    }

    /// <summary>
    /// Adapts a ComboTypedArgument over this file's concrete item type to the IComboTypedArgument
    /// interface keyed on IStandardComboMember&lt;T&gt;. Callers that only know the interface can
    /// then read, set and list the selection.
    /// </summary>
    public class ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, ConversionTable_SourceTexts_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ConversionTable_SourceTexts_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ConversionTable_SourceTexts_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ConversionTable_SourceTexts_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Explicit implementation: the getter returns the base selection as the interface type
        /// without conversion.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        { 
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // The downcast throws InvalidCastException when given an IStandardComboMember<T>
                // of any other class. A null value passes the cast unchanged.
                base.ValueAsCombo = (ConversionTable_SourceTexts_FormatInfo_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each base record so the sequence can be typed as
                // IStandardComboMember<T>. The loop is deferred and reads base.AllValues again on
                // every enumeration.
                foreach (var record in base.AllValues)
                {
                    yield return record;
                }
            }
        }
    }

    /// <summary>
    /// One enumeration entry. Its id picks which entry the ValuesGetter reads, and each field is
    /// fetched by name only on demand.
    /// </summary>
    public class ConversionTable_SourceTexts_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T>
    {

        public ConversionTable_SourceTexts_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                    // The flag is set before Convert runs, so the lookup happens at most once. If
                    // Convert throws, the flag stays true and later reads return null without
                    // trying again.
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
                // The interface sees Value as T. The cached int from the public Value property
                // goes through ConvertFrom<int>, so the lookup runs once but the conversion to T
                // runs on every read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // Only the string lookup is cached. Each read converts the stored Name into a new
                // ITextResource, and Help below does the same.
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
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }

    /// <summary>
    /// Each value pairs with an isParsed flag rather than relying on a null check. A lookup that
    /// yields null or 0 therefore still counts as loaded and is not repeated.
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

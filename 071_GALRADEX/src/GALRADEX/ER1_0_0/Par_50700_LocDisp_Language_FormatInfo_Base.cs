/*
 * Builds a fixed set of twelve combo entries, one per language key, on top of an inherited enum
 * base, and adapts them for use as a combo-typed argument. The container creates each entry lazily
 * from the inherited ValuesGetter and TextResourceManager, keyed by an id string such as
 * "eItem_LANG_ENGLISH_Text", and All yields the entries in declaration order. Each entry fetches
 * its Name, Help, Value, Image and ExtraInformation through that getter only on first read and
 * caches the result. The typed-argument class re-exposes an argument's entry-typed selection and
 * choice list through the general IStandardComboMember<T> interface, so callers holding only that
 * interface can read and set the selection.
 */
#pragma warning disable 108,162,219,414,443
namespace GALRADEX.ER1_0_0 {
    public class Par_50700_LocDisp_Language_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {
        /// <summary>
        /// Backing cache for the English entry. It is public, so outside code can preset or clear
        /// it; when it is null, the matching property builds a fresh entry on its next read.
        /// </summary>
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_ENGLISH_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_GERMAN_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_FRENCH_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_ITALIAN_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_SPANISH_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_PORTUGUESE_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_CHINESE_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_JAPANESE_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_RUSSIAN_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_TURKISH_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_CZECH_Text;
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> _EItem_LANG_POLISH_Text;
    
        /// <summary>
        /// Hands all three arguments to the base unchanged; no entry exists until a property below
        /// or All is read.
        /// </summary>
        public Par_50700_LocDisp_Language_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
        : base(name, environment, textResourceManager) { }
    
        /// <summary>
        /// Returns the cached entry, or, while the field is null, creates one bound to the
        /// inherited ValuesGetter with id "eItem_LANG_ENGLISH_Text" and stores it, so repeated
        /// reads return the same instance. Each following property repeats this with its own id,
        /// and the item uses that id string, not the property name, as its lookup key.
        /// </summary>
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_ENGLISH_Text { get { return _EItem_LANG_ENGLISH_Text ?? (_EItem_LANG_ENGLISH_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_ENGLISH_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_GERMAN_Text { get { return _EItem_LANG_GERMAN_Text ?? (_EItem_LANG_GERMAN_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_GERMAN_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_FRENCH_Text { get { return _EItem_LANG_FRENCH_Text ?? (_EItem_LANG_FRENCH_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_FRENCH_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_ITALIAN_Text { get { return _EItem_LANG_ITALIAN_Text ?? (_EItem_LANG_ITALIAN_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_ITALIAN_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_SPANISH_Text { get { return _EItem_LANG_SPANISH_Text ?? (_EItem_LANG_SPANISH_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_SPANISH_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_PORTUGUESE_Text { get { return _EItem_LANG_PORTUGUESE_Text ?? (_EItem_LANG_PORTUGUESE_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_PORTUGUESE_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_CHINESE_Text { get { return _EItem_LANG_CHINESE_Text ?? (_EItem_LANG_CHINESE_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_CHINESE_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_JAPANESE_Text { get { return _EItem_LANG_JAPANESE_Text ?? (_EItem_LANG_JAPANESE_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_JAPANESE_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_RUSSIAN_Text { get { return _EItem_LANG_RUSSIAN_Text ?? (_EItem_LANG_RUSSIAN_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_RUSSIAN_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_TURKISH_Text { get { return _EItem_LANG_TURKISH_Text ?? (_EItem_LANG_TURKISH_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_TURKISH_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_CZECH_Text { get { return _EItem_LANG_CZECH_Text ?? (_EItem_LANG_CZECH_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_CZECH_Text", TextResourceManager)); } }
        public Par_50700_LocDisp_Language_FormatInfo_Item<T> EItem_LANG_POLISH_Text { get { return _EItem_LANG_POLISH_Text ?? (_EItem_LANG_POLISH_Text = new Par_50700_LocDisp_Language_FormatInfo_Item<T>(ValuesGetter, "eItem_LANG_POLISH_Text", TextResourceManager)); } }
       
        /// <summary>
        /// Deferred iterator: nothing runs until enumeration starts. It then reads the twelve
        /// properties in a fixed order, English first and Polish last, creating any entry not yet
        /// cached. Later enumerations get the same cached instances.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50700_LocDisp_Language_FormatInfo_Item<T>> All 
        {
            get
            {
                yield return EItem_LANG_ENGLISH_Text;
    yield return EItem_LANG_GERMAN_Text;
    yield return EItem_LANG_FRENCH_Text;
    yield return EItem_LANG_ITALIAN_Text;
    yield return EItem_LANG_SPANISH_Text;
    yield return EItem_LANG_PORTUGUESE_Text;
    yield return EItem_LANG_CHINESE_Text;
    yield return EItem_LANG_JAPANESE_Text;
    yield return EItem_LANG_RUSSIAN_Text;
    yield return EItem_LANG_TURKISH_Text;
    yield return EItem_LANG_CZECH_Text;
    yield return EItem_LANG_POLISH_Text;
            }
        }
    }

    /// <summary>
    /// Bridges a combo argument whose members are the language entries to IComboTypedArgument keyed
    /// on IStandardComboMember&lt;T&gt;, through explicit interface members that forward to the
    /// inherited typed ones.
    /// </summary>
    public class Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50700_LocDisp_Language_FormatInfo_Item<T> >, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T> >, HMI.Core.IArgument
    {
        /// <summary>
        /// toComboMember and fromComboMember convert between the raw T value and an entry, and
        /// allValues supplies the choices.
        /// </summary>
        public Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50700_LocDisp_Language_FormatInfo_Item<T> > toComboMember, HMI.Core.TypedArgumentConversion<Par_50700_LocDisp_Language_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50700_LocDisp_Language_FormatInfo_Item<T> > allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // The cast accepts only this file's language entry type or null. Any other
            // IStandardComboMember<T> implementation throws InvalidCastException before the base
            // setter runs.
            set { ValueAsCombo = (Par_50700_LocDisp_Language_FormatInfo_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each element of the inherited typed AllValues as the interface type,
                // enumerating the source again every time this sequence is enumerated.
                foreach (var o in AllValues)
                    yield return o;
            }
        }
    }
    
    /// <summary>
    /// One combo choice identified by an id string; its five fields are fetched through dataGetter
    /// on demand rather than at construction.
    /// </summary>
    public class Par_50700_LocDisp_Language_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// Each field has a separate _isParsed flag instead of a null check, so a result of null or
        /// 0 is still cached and not fetched again.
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
        
        /// <summary>
        /// Only stores its arguments, so nothing is fetched until a property is first read.
        /// </summary>
        public Par_50700_LocDisp_Language_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// The tuple is evaluated left to right. First the flag is set to true, then
        /// EnumFieldConverter&lt;string&gt;.Convert(dataGetter, id, "Name") runs, and Item2 takes
        /// its result to store and return. For the English entry, the first read converts id
        /// "eItem_LANG_ENGLISH_Text" with field "Name", and later reads return _Name directly.
        /// Because the flag is set first, a Convert that throws leaves the flag true, and later
        /// reads return null without retrying. The next four properties behave the same way; Value
        /// uses int and falls back to 0.
        /// </summary>
        public string Name { get { return _Name_isParsed ? _Name : (_Name = (_Name_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2); } }
        public string Help { get { return _Help_isParsed ? _Help : (_Help = (_Help_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2); } }
        public int Value { get { return _Value_isParsed ? _Value : (_Value = (_Value_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2); } }
        public string Image { get { return _Image_isParsed ? _Image : (_Image = (_Image_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2); } }
        public string ExtraInformation { get { return _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation = (_ExtraInformation_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2); } }

        /// <summary>
        /// Implements the combo interface on demand. The cached int Value goes through
        /// EnumFieldConverter&lt;T&gt;.ConvertFrom to T, and the Name and Help strings are
        /// converted to ITextResource. This conversion runs on every call; only the raw fields are
        /// cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);  } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}

#pragma warning restore 108,162,219,414,443

/*
 * Holds three parallel sets of eight selectable choices, one set each for parameters 52000, 52001
 * and 52002, and each set is built from the same three kinds of class. A container class derived
 * from EnumBase creates one item per choice on first access. It hands each item the inherited
 * ValuesGetter and a fixed string key, and lists all eight items in a fixed order through All.
 * Each item reads its Name, Help, Value, Image and ExtraInformation fields through
 * EnumFieldConverter on first use and caches them. A typed-argument class built on an IArgument
 * re-exposes the current choice and the full choice list as IStandardComboMember<T>, so generic
 * combo code can handle any of the sets without knowing the concrete item class.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using TextResources;
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Container for the eight choices of parameter 52000. Nothing is read at construction; each
    /// item is created the first time its property or All is read, and that same instance is
    /// returned on every later read.
    /// </summary>
    public class Par_52000_CO_Output1Function_PV_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Passes name, environment and text manager to EnumBase unchanged. The inherited
        /// ValuesGetter and TextResourceManager used by the item getters below come from there.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
        /// <summary>
        /// Backing field for the item below. It stays null until the first read of the property.
        /// Because the field is public, setting it to null makes the next property read build a
        /// fresh item.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
        /// <summary>
        /// The ?? operator creates the item only while the field is null, then stores it. The
        /// string "eItem_OUTPUT_REFLECTION_Text" is the key the item uses for every field lookup,
        /// and it starts with a lowercase e, unlike the property name. Editing that literal changes
        /// which record the item reads, not just a label.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text { get { return _EItem_OUTPUT_REFLECTION_Text ?? (_EItem_OUTPUT_REFLECTION_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", TextResourceManager)); } }
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
        /// <summary>
        /// Same create-once pattern as above. Each property passes its own key, and no two
        /// properties in this class share a key.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text { get { return _EItem_OUTPUT_LEVEL_Text ?? (_EItem_OUTPUT_LEVEL_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_LEVEL_Text", TextResourceManager)); } }
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text { get { return _EItem_OUTPUT_DISTANCE_Text ?? (_EItem_OUTPUT_DISTANCE_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", TextResourceManager)); } }
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text { get { return _EItem_OUTPUT_CONVERSION_Text ?? (_EItem_OUTPUT_CONVERSION_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", TextResourceManager)); } }
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text { get { return _EItem_OUTPUT_ULLAGE_CONV_Text ?? (_EItem_OUTPUT_ULLAGE_CONV_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", TextResourceManager)); } }
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
        /// <summary>
        /// The numeral in TOTALISER1 is part of the lookup key, so the key has to match the stored
        /// record exactly.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text { get { return _EItem_OUTPUT_TOTALISER1_Text ?? (_EItem_OUTPUT_TOTALISER1_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", TextResourceManager)); } }
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text { get { return _EItem_OUTPUT_TEMPERATURE_Text ?? (_EItem_OUTPUT_TEMPERATURE_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", TextResourceManager)); } }
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text { get { return _EItem_OUTPUT_GLOBAL_TOTALISER_Text ?? (_EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", TextResourceManager)); } }
        /// <summary>
        /// An iterator over eight items, always in declaration order: REFLECTION, LEVEL, DISTANCE,
        /// CONVERSION, ULLAGE_CONV, TOTALISER1, TEMPERATURE, GLOBAL_TOTALISER. Enumeration is
        /// deferred, so an item is created only when the loop reaches it. A second enumeration
        /// yields the same cached instances. Adding a choice means adding a field, a property and a
        /// yield here.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>> All { get { yield return EItem_OUTPUT_REFLECTION_Text; yield return EItem_OUTPUT_LEVEL_Text; yield return EItem_OUTPUT_DISTANCE_Text; yield return EItem_OUTPUT_CONVERSION_Text; yield return EItem_OUTPUT_ULLAGE_CONV_Text; yield return EItem_OUTPUT_TOTALISER1_Text; yield return EItem_OUTPUT_TEMPERATURE_Text; yield return EItem_OUTPUT_GLOBAL_TOTALISER_Text; } }
    }
    /// <summary>
    /// Binds an argument whose typed value is a 52000 item. It also implements IComboTypedArgument
    /// against IStandardComboMember&lt;T&gt; explicitly, so code that only knows the interface can
    /// read and set the selection and list the choices.
    /// </summary>
    public class Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// All five parameters go straight to ComboTypedArgument. The two conversions translate
        /// between the raw T and an item in each direction. allValues is the sequence offered as
        /// choices; passing the container's All gives the eight items in its fixed order.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Explicit implementation: it is reachable only through the interface type, and it sits
        /// alongside the base ValueAsCombo that is typed to the concrete item class.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns the base class's current item. No conversion is needed because the item
                // class implements IStandardComboMember<T>.
                return ValueAsCombo;
            }
            set
            {
                // The cast succeeds only for null or an instance of
                // Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>. Any other
                // IStandardComboMember<T>, including an item from the 52001 or 52002 sets, throws
                // InvalidCastException before the base setter runs.
                ValueAsCombo = (Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>)(object)value;
            }
        }
        /// <summary>
        /// Exposes the base AllValues under the interface element type. Each item is yielded one by
        /// one as the caller enumerates.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Deferred: the base AllValues is walked again on every enumeration of this
                // property, so the interface view always shows the current base sequence.
                foreach (var v in AllValues)
                    yield return v;
            }
        }
    }
    /// <summary>
    /// One choice in the 52000 set. Its fields are looked up by key through the stored
    /// ValuesGetter. The public properties return raw string and int values, while the explicit
    /// interface members pass those values through EnumFieldConverter again to produce the T and
    /// ITextResource the combo contract needs.
    /// </summary>
    public class Par_52000_CO_Output1Function_PV_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// The source that EnumFieldConverter.Convert queries, paired with id and a field name, for
        /// every lookup.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Record key, such as "eItem_OUTPUT_LEVEL_Text", fixed at construction.
        /// </summary>
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each cached field has its own flag, because a null string is a legitimate result.
        /// Without the flag, a null Name would trigger a new lookup on every read.
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        /// <summary>
        /// A separate flag is required for Value, because 0 is a valid parsed result and cannot
        /// mean "not yet read".
        /// </summary>
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        /// <summary>
        /// Only stores its arguments; no lookup happens until a property is read.
        /// </summary>
        public Par_52000_CO_Output1Function_PV_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// The flag is set before Convert runs. If the conversion throws, the flag stays true and
        /// _Name stays null, so later reads return null without trying the lookup again.
        /// </summary>
        public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        /// <summary>
        /// Reads the "Value" field as an int once. For example, if the record holds 4, the first
        /// read caches 4 and every later read returns 4 with no further lookup.
        /// </summary>
        public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }

        /// <summary>
        /// Converts the cached int to T on every call; the result of the conversion is not cached.
        /// With a stored 4, this passes 4 to ConvertFrom&lt;int&gt; each time the interface Value
        /// is read.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// The interface Name is an ITextResource built from the cached raw string. The conversion
        /// runs on each read, while the string lookup happened only once.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }

        /// <summary>
        /// Same shape as Name: cached raw Help string, converted to ITextResource on each call.
        /// </summary>
        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }

        /// <summary>
        /// Goes through the converter even though source and target are both string, so any
        /// handling the converter applies to strings also applies here.
        /// </summary>
        string IStandardComboMember<T>.Image
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(Image);
            }
        }

        /// <summary>
        /// Same string-to-string path as Image, fed from the cached ExtraInformation.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
    /// <summary>
    /// Container for parameter 52001. It uses the same eight keys as the 52000 set, but its items
    /// are a separate class, so an item from one set cannot be stored in an argument bound to
    /// another.
    /// </summary>
    public class Par_52001_CO_OutputFunction_SV_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Forwards to EnumBase exactly as the 52000 container does; the name passed in is what
        /// tells the two containers apart there.
        /// </summary>
        public Par_52001_CO_OutputFunction_SV_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
        /// <summary>
        /// The key string is identical to the one in the 52000 set. Any difference in the data read
        /// therefore comes from the ValuesGetter this instance inherits, not from the key.
        /// </summary>
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text { get { return _EItem_OUTPUT_REFLECTION_Text ?? (_EItem_OUTPUT_REFLECTION_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", TextResourceManager)); } }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text { get { return _EItem_OUTPUT_LEVEL_Text ?? (_EItem_OUTPUT_LEVEL_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_LEVEL_Text", TextResourceManager)); } }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text { get { return _EItem_OUTPUT_DISTANCE_Text ?? (_EItem_OUTPUT_DISTANCE_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", TextResourceManager)); } }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text { get { return _EItem_OUTPUT_CONVERSION_Text ?? (_EItem_OUTPUT_CONVERSION_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", TextResourceManager)); } }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
        /// <summary>
        /// ULLAGE_CONV is one of the eight keys here; like the others, it is created on first read
        /// and then reused.
        /// </summary>
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text { get { return _EItem_OUTPUT_ULLAGE_CONV_Text ?? (_EItem_OUTPUT_ULLAGE_CONV_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", TextResourceManager)); } }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text { get { return _EItem_OUTPUT_TOTALISER1_Text ?? (_EItem_OUTPUT_TOTALISER1_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", TextResourceManager)); } }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text { get { return _EItem_OUTPUT_TEMPERATURE_Text ?? (_EItem_OUTPUT_TEMPERATURE_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", TextResourceManager)); } }
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text { get { return _EItem_OUTPUT_GLOBAL_TOTALISER_Text ?? (_EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", TextResourceManager)); } }
        /// <summary>
        /// Yields this set's items in the same order as the 52000 set. Code that maps a choice by
        /// position across the two sets depends on that order matching.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>> All { get { yield return EItem_OUTPUT_REFLECTION_Text; yield return EItem_OUTPUT_LEVEL_Text; yield return EItem_OUTPUT_DISTANCE_Text; yield return EItem_OUTPUT_CONVERSION_Text; yield return EItem_OUTPUT_ULLAGE_CONV_Text; yield return EItem_OUTPUT_TOTALISER1_Text; yield return EItem_OUTPUT_TEMPERATURE_Text; yield return EItem_OUTPUT_GLOBAL_TOTALISER_Text; } }
    }
    /// <summary>
    /// Typed-argument wrapper for 52001 items. The interface members below bridge to
    /// IStandardComboMember&lt;T&gt; in the same way as the 52000 wrapper.
    /// </summary>
    public class Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// Both conversion delegates must produce or accept 52001 items, which the generic
        /// signature enforces at compile time.
        /// </summary>
        public Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Upcast of the base selection; a null selection comes back as null.
                return ValueAsCombo;
            }
            set
            {
                // Accepts only null or a 52001 item. Passing a 52000 or 52002 item, even one with
                // the same key and Value, throws InvalidCastException.
                ValueAsCombo = (Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>)(object)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-enumerates the base choices on every pass, in their original order.
                foreach (var v in AllValues)
                    yield return v;
            }
        }
    }
    /// <summary>
    /// One 52001 choice, with the same lazy per-field caching as the 52000 item.
    /// </summary>
    public class Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Lookup source for every field of this item, used together with id.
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
        /// Construction stores the source and key but does not touch the data.
        /// </summary>
        public Par_52001_CO_OutputFunction_SV_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// The flag goes true before the lookup, so a failed conversion is not retried and Name
        /// remains null.
        /// </summary>
        public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        /// <summary>
        /// Parsed once; a stored 0 is cached like any other value because the flag, not the value,
        /// marks completion.
        /// </summary>
        public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }

        /// <summary>
        /// Each call converts the cached int again, so the conversion sees the same input every
        /// time.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// Builds an ITextResource from the cached Name on each access.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }

        /// <summary>
        /// String-to-string conversion of the cached Image, run on each call.
        /// </summary>
        string IStandardComboMember<T>.Image
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(Image);
            }
        }

        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
    /// <summary>
    /// Container for parameter 52002: the same eight keys and order as the other two sets, backed
    /// by its own item class.
    /// </summary>
    public class Par_52002_CO_OutputFunction_TV_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Par_52002_CO_OutputFunction_TV_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
        /// <summary>
        /// Created on the first read with key "eItem_OUTPUT_REFLECTION_Text" and reused afterwards,
        /// unless the public backing field is reset to null.
        /// </summary>
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text { get { return _EItem_OUTPUT_REFLECTION_Text ?? (_EItem_OUTPUT_REFLECTION_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", TextResourceManager)); } }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text { get { return _EItem_OUTPUT_LEVEL_Text ?? (_EItem_OUTPUT_LEVEL_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_LEVEL_Text", TextResourceManager)); } }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text { get { return _EItem_OUTPUT_DISTANCE_Text ?? (_EItem_OUTPUT_DISTANCE_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", TextResourceManager)); } }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text { get { return _EItem_OUTPUT_CONVERSION_Text ?? (_EItem_OUTPUT_CONVERSION_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", TextResourceManager)); } }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text { get { return _EItem_OUTPUT_ULLAGE_CONV_Text ?? (_EItem_OUTPUT_ULLAGE_CONV_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", TextResourceManager)); } }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text { get { return _EItem_OUTPUT_TOTALISER1_Text ?? (_EItem_OUTPUT_TOTALISER1_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", TextResourceManager)); } }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text { get { return _EItem_OUTPUT_TEMPERATURE_Text ?? (_EItem_OUTPUT_TEMPERATURE_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", TextResourceManager)); } }
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;
        /// <summary>
        /// GLOBAL_TOTALISER is last, both as a property and in All.
        /// </summary>
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text { get { return _EItem_OUTPUT_GLOBAL_TOTALISER_Text ?? (_EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", TextResourceManager)); } }
        /// <summary>
        /// Enumerating this set creates any items not yet built, in order, stopping wherever the
        /// caller stops.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>> All { get { yield return EItem_OUTPUT_REFLECTION_Text; yield return EItem_OUTPUT_LEVEL_Text; yield return EItem_OUTPUT_DISTANCE_Text; yield return EItem_OUTPUT_CONVERSION_Text; yield return EItem_OUTPUT_ULLAGE_CONV_Text; yield return EItem_OUTPUT_TOTALISER1_Text; yield return EItem_OUTPUT_TEMPERATURE_Text; yield return EItem_OUTPUT_GLOBAL_TOTALISER_Text; } }
    }
    /// <summary>
    /// Typed-argument wrapper for 52002 items, exposing them through the shared combo interface.
    /// </summary>
    public class Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // Accepts only null or a 52002 item. Items from the other two sets fail the cast
                // with InvalidCastException.
                ValueAsCombo = (Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>)(object)value;
            }
        }
        /// <summary>
        /// Deferred re-yield of the base AllValues, typed as the interface.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var v in AllValues)
                    yield return v;
            }
        }
    }
    /// <summary>
    /// One 52002 choice. The raw fields are cached after the first lookup, and the interface
    /// members convert them on demand.
    /// </summary>
    public class Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T> : IStandardComboMember<T>
    {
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
        /// No lookup in the constructor, so an item with a key that has no record only fails or
        /// yields defaults when a field is read.
        /// </summary>
        public Par_52002_CO_OutputFunction_TV_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// Caches the first result, including null or a failure; later reads never call Convert
        /// again.
        /// </summary>
        public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        /// <summary>
        /// A single int lookup per item lifetime; later reads return the cached number.
        /// </summary>
        public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }

        /// <summary>
        /// The int to T conversion is repeated on each interface read.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }

        /// <summary>
        /// Converts the cached raw name to ITextResource each time the interface Name is used.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }

        ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }

        string IStandardComboMember<T>.Image
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(Image);
            }
        }

        /// <summary>
        /// Cached ExtraInformation passed through the string converter on each interface read.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}
#pragma warning restore 108

/*
 * Describes the eighteen selectable states of the distance status parameter and wraps an argument
 * so its raw value can be shown and chosen as one of them. The container creates each item on
 * first access, handing it the inherited ValuesGetter and a string id, and All yields the items in
 * a fixed order. An item resolves its Name, Help, Value, Image and ExtraInformation through
 * EnumFieldConverter only when first read, and it caches each result. The ItemTypedArgument class
 * re-exposes the typed combo argument through the IStandardComboMember interface, so callers can
 * use it without knowing the concrete item type.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    /// <summary>
    /// T is the raw value type the items convert to; the items themselves store their value as int
    /// and convert it on demand through their explicit interface members.
    /// </summary>
    public class Par_42043_DistanceStatus_FormatInfo<T>: EnumBase, ILocalizable
    {
        /// <summary>
        /// Each field stays null until its property is first read, and from then on it holds the
        /// one item that property returns.
        /// </summary>
        public Par_42043_DistanceStatus_FormatInfo_Item<T>  _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text, _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text, _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text, _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text, _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text, _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text, _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text, _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text, _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text, _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;

        public Par_42043_DistanceStatus_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager): base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// Every item shares this container's ValuesGetter and differs only by its id string, which
        /// the item passes together with each field name to EnumFieldConverter.
        /// </summary>
        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text => _EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text ?? (_EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT00_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT01_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT02_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT03_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text => _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text => _EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text => _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text => _EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text ?? (_EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT08_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT09_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT10_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT11_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT12_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT13_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text => _EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text ?? (_EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_BIT14_MASK_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text => _EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text ?? (_EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text", TextResourceManager));

        public Par_42043_DistanceStatus_FormatInfo_Item<T>  EItem_MEAS_QUALTY_STAT_DATA_MAX_Text => _EItem_MEAS_QUALTY_STAT_DATA_MAX_Text ?? (_EItem_MEAS_QUALTY_STAT_DATA_MAX_Text = new Par_42043_DistanceStatus_FormatInfo_Item<T> (ValuesGetter, "eItem_MEAS_QUALTY_STAT_DATA_MAX_Text", TextResourceManager));

        /// <summary>
        /// This order decides lookups: a caller that takes the first item with a matching Value, as
        /// the distance structure does, gets the earlier of any two items that share a value.
        /// Enumerating All also creates every item not yet built.
        /// </summary>
        public IEnumerable<Par_42043_DistanceStatus_FormatInfo_Item<T>> All
        {
            get { 
                yield return EItem_MEAS_QUALTY_STAT_INITIAL_VALUE_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT00_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT01_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT02_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT03_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_01_Text;
                yield return EItem_MEAS_QUALTY_STAT_LIMIT_BIT_10_Text;
                yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text;
                yield return EItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT08_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT09_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT10_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT11_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT12_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT13_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_BIT14_MASK_Text;
                yield return EItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text;
                yield return EItem_MEAS_QUALTY_STAT_DATA_MAX_Text;
            }
        }

    }


    /// <summary>
    /// Typed combo argument whose members are this parameter's items; the constructor passes the
    /// argument, both conversions and the item list unchanged to ComboTypedArgument.
    /// </summary>
    public class Par_42043_DistanceStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_42043_DistanceStatus_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Par_42043_DistanceStatus_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_42043_DistanceStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_42043_DistanceStatus_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_42043_DistanceStatus_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}


        /// <summary>
        /// The explicit implementation lets this argument be used as IComboTypedArgument&lt;T,
        /// IStandardComboMember&lt;T&gt;&gt;. The setter casts to the concrete item type, so
        /// assigning any other IStandardComboMember&lt;T&gt; implementation throws
        /// InvalidCastException.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Par_42043_DistanceStatus_FormatInfo_Item<T>) value; }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
            get
            {
                // Re-yields the base sequence one item at a time, typed as
                // IStandardComboMember<T>, and reads it afresh on each enumeration.
                foreach (var e in AllValues) yield return e;
            }
        }
    }
    // enum value class
    public class Par_42043_DistanceStatus_FormatInfo_Item<T> : IStandardComboMember<T>        {
        /// <summary>
        /// The source of field data and the id that this item passes on each lookup; both are fixed
        /// at construction.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        string _Name;

        /// <summary>
        /// Each value has its own parsed flag instead of a null check, so a null string or a zero
        /// Value is cached like any other result and is not looked up again.
        /// </summary>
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
        /// Only stores its arguments; no field is read until a property is first accessed, so
        /// building all eighteen items costs no lookups.
        /// </summary>
        public Par_42043_DistanceStatus_FormatInfo_Item( EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                // The flag is set before the conversion runs, so if Convert throws, later reads
                // return the field's default of null without retrying.
                if (_Name_isParsed) return _Name;
                _Name_isParsed = true;
                return _Name = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name));
            }
        }

        public string Help
        {
            get
            {
                // Help follows the same once-only scheme; each property has an independent flag,
                // so reading Name does not load Help.
                if (_Help_isParsed) return _Help;
                _Help_isParsed = true;
                return _Help = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help));
            }
        }

        public int Value
        {
            get
            {
                if (_Value_isParsed) return _Value;
                _Value_isParsed = true;
                // Value is kept as int whatever T is; the explicit IStandardComboMember<T>.Value
                // below converts it to T on every call without caching the result.
                return _Value = EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
            }
        }

        public string Image
        {
            get
            {
                if (_Image_isParsed) return _Image;
                _Image_isParsed = true;
                return _Image = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image));
            }
        }

        public string ExtraInformation
        {
            get
            {
                if (_ExtraInformation_isParsed) return _ExtraInformation;
                _ExtraInformation_isParsed = true;
                return _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation));
            }
        }

        /// <summary>
        /// These explicit members serve the interface view: Value becomes T, and Name and Help
        /// become ITextResource. Each call converts again from the cached raw field.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        ITextResource IStandardComboMember <T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember <T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        /// <summary>
        /// Image and ExtraInformation also go through EnumFieldConverter&lt;string&gt;.ConvertFrom,
        /// from string to string.
        /// </summary>
        string IStandardComboMember <T>.Image => EnumFieldConverter<string>.ConvertFrom(Image);

        string IStandardComboMember <T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }

}

/*
 * Describes a ten-entry choice list for a combo and an argument wrapper that selects among the
 * entries. The container class creates each entry on first access from the ValuesGetter and
 * TextResourceManager it inherits from EnumBase, and keeps the instance for later reads. All walks
 * the entries in a fixed order. Each entry fetches its Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter only when first read and caches them. The typed
 * argument stores the chosen entry through its base class and offers the selection and the option
 * list again under the shared IStandardComboMember<T> interface.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// The container owns no data of its own beyond the ten cached items; everything an item reads
    /// comes through the base's getter, captured when that item is created.
    /// </summary>
    public class Gdc_42099_32_Hardware_D_FormatInfo<T> :
        HMI.Core.ContractGeneration.EnumBase
        , TextResources.ILocalizable
    {
        /// <summary>
        /// Ten public backing fields follow, one per entry, each null until its property is first
        /// read. Code outside can assign or clear them directly, and the property then returns
        /// whatever is stored.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_0_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_1_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_2_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_3_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_4_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_5_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_6_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_7_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_8_Text;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            _Gdc_42099_36_9_Text;

        /// <summary>
        /// Only forwards to EnumBase. No item exists after construction; items appear one by one as
        /// their properties or All are read.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo(
            string name,
            HMI.Core.IEnvironment environment,
            TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }

        /// <summary>
        /// If the field is null, the ?? builds the entry, stores it and returns it; otherwise it
        /// returns the stored entry. Repeated reads therefore give the same reference, and identity
        /// comparison between reads holds.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_0_Text
            => _Gdc_42099_36_0_Text
               ?? (_Gdc_42099_36_0_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_0_Text",
                       TextResourceManager));

        /// <summary>
        /// The item receives ValuesGetter by value at this moment. A getter swapped on the base
        /// later does not reach items that already exist.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_1_Text
            => _Gdc_42099_36_1_Text
               ?? (_Gdc_42099_36_1_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_1_Text",
                       TextResourceManager));

        /// <summary>
        /// Each of the ten properties creates a separate item with its own id literal. No two
        /// entries share an instance or an id.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_2_Text
            => _Gdc_42099_36_2_Text
               ?? (_Gdc_42099_36_2_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_2_Text",
                       TextResourceManager));

        /// <summary>
        /// The id literal is passed by the item with each field name to EnumFieldConverter.Convert,
        /// so it must stay in step with whatever ValuesGetter serves for this entry.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_3_Text
            => _Gdc_42099_36_3_Text
               ?? (_Gdc_42099_36_3_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_3_Text",
                       TextResourceManager));

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_4_Text
            => _Gdc_42099_36_4_Text
               ?? (_Gdc_42099_36_4_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_4_Text",
                       TextResourceManager));

        /// <summary>
        /// Reading this property alone creates only this entry. Entries zero to four and six to
        /// nine stay null until they are reached.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_5_Text
            => _Gdc_42099_36_5_Text
               ?? (_Gdc_42099_36_5_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_5_Text",
                       TextResourceManager));

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_6_Text
            => _Gdc_42099_36_6_Text
               ?? (_Gdc_42099_36_6_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_6_Text",
                       TextResourceManager));

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_7_Text
            => _Gdc_42099_36_7_Text
               ?? (_Gdc_42099_36_7_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_7_Text",
                       TextResourceManager));

        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_8_Text
            => _Gdc_42099_36_8_Text
               ?? (_Gdc_42099_36_8_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_8_Text",
                       TextResourceManager));

        /// <summary>
        /// Last entry. Adding an eleventh would need a new field, a property like this one and a
        /// matching yield in All; otherwise All omits it.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            Gdc_42099_36_9_Text
            => _Gdc_42099_36_9_Text
               ?? (_Gdc_42099_36_9_Text
                   = new Gdc_42099_32_Hardware_D_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42099_36_9_Text",
                       TextResourceManager));

        /// <summary>
        /// Ordered sequence of the ten entries, built lazily by the iterator. A fresh enumeration
        /// restarts at entry zero.
        /// </summary>
        public IEnumerable<Gdc_42099_32_Hardware_D_FormatInfo_Item<T>> All
        {
            get
            {
                // Stopping after five elements, for example with Take(5), creates only items zero
                // to four. The remaining five are created only when a later enumeration reaches
                // them.
                yield return Gdc_42099_36_0_Text;
                yield return Gdc_42099_36_1_Text;
                yield return Gdc_42099_36_2_Text;
                yield return Gdc_42099_36_3_Text;
                yield return Gdc_42099_36_4_Text;
                yield return Gdc_42099_36_5_Text;
                yield return Gdc_42099_36_6_Text;
                yield return Gdc_42099_36_7_Text;
                yield return Gdc_42099_36_8_Text;
                // Tenth and final yield, so a full enumeration produces exactly ten items in
                // declaration order.
                yield return Gdc_42099_36_9_Text;
            }
        }
    }

    /// <summary>
    /// Argument wrapper whose selectable values are this file's items. The base keeps the typed
    /// value; the two explicit members widen it for callers that only know
    /// IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class
        Gdc_42099_32_Hardware_D_FormatInfo_ItemTypedArgument<T> :
            HMI.Core.ComboTypedArgument<T,
                Gdc_42099_32_Hardware_D_FormatInfo_Item<T>>
        , HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// All five parameters go to the base unchanged. The two conversions map between raw T and
        /// an item, and allValues is typed to match the container's All.
        /// </summary>
        public Gdc_42099_32_Hardware_D_FormatInfo_ItemTypedArgument(
            HMI.Core.IArgument argument,
            TextResources.ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T,
                Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            > toComboMember,
            HMI.Core.TypedArgumentConversion<
                Gdc_42099_32_Hardware_D_FormatInfo_Item<T>, T
            > fromComboMember,
            IEnumerable<
                Gdc_42099_32_Hardware_D_FormatInfo_Item<T>
            > allValues)
            : base(
                argument,
                textResourceManager,
                toComboMember,
                fromComboMember,
                allValues)
        { }

        HMI.Core.ContractGeneration.IStandardComboMember<T>
            HMI.Core.IComboTypedArgument<
                    T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            // Resolves to the inherited typed ValueAsCombo, since an explicit interface member
            // cannot be reached by its simple name. This avoids self-recursion.
            get => ValueAsCombo;
            // Only this file's item class survives the cast. Items of another format class throw
            // InvalidCastException, and null is passed on unchanged.
            set => ValueAsCombo = (Gdc_42099_32_Hardware_D_FormatInfo_Item<T>)value;
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>>
            HMI.Core.IComboTypedArgument<
                T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Walks the base's AllValues afresh on every enumeration and yields each element
                // as the interface type, without buffering.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }

    /// <summary>
    /// One of the ten entries. It stores the getter and id it was built with and resolves each
    /// field separately the first time that field is read.
    /// </summary>
    public class
        Gdc_42099_32_Hardware_D_FormatInfo_Item<T> :
            HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
#pragma warning disable RCS1170 // Use read-only auto-implemented property.
        /// <summary>
        /// Delegate received from the container. All five fields are resolved through it, using
        /// this item's id.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
#pragma warning restore RCS1170 // Use read-only auto-implemented property.

#pragma warning disable RCS1170 // Use read-only auto-implemented property.
        private string id;
#pragma warning restore RCS1170 // Use read-only auto-implemented property.
        /// <summary>
        /// Stored by the constructor alongside the getter and id.
        /// </summary>
        private TextResources.ITextResourceManager textResourceManager;

        public Gdc_42099_32_Hardware_D_FormatInfo_Item(
            HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter,
            string id,
            TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// Cached Name plus a read flag. Using the flag rather than null lets a null result also
        /// count as read.
        /// </summary>
        private string _Name;
        private bool _Name_isParsed;

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag goes up before Convert runs, so an exception here leaves Name null
                    // on every later read instead of retrying.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(
                        dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed;

        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    // Uses the same getter and id as Name with the field name "Help", and has its
                    // own cache and flag.
                    _Help = EnumFieldConverter<string>.Convert(
                        dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        private int _Value;
        private bool _Value_isParsed;

        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    // If Convert throws, the flag is already set, so later reads return 0 without
                    // trying again.
                    _Value_isParsed = true;
                    _Value = EnumFieldConverter<int>.Convert(
                        dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed;

        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    // Image is only reachable through this class-typed property. The explicit
                    // members below cover Value, Name, Help and ExtraInformation.
                    _Image = EnumFieldConverter<string>.Convert(
                        dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;

        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    // Last lazily read field. Like the others it is read once per item and then
                    // served from the cache.
                    _ExtraInformation = EnumFieldConverter<string>.Convert(
                        dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Interface form of Value: takes the cached int and converts it to T with ConvertFrom on
        /// each call. For example, two reads run ConvertFrom twice but Convert only once.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
            => EnumFieldConverter<T>.ConvertFrom(Value);

        /// <summary>
        /// Produces an ITextResource from the cached Name string; a new conversion runs on every
        /// call.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
            => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        /// <summary>
        /// Same as the Name conversion but for Help: the string comes from the cache and the
        /// ITextResource is produced per call.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
            => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        /// <summary>
        /// Returns ExtraInformation after one more pass through
        /// EnumFieldConverter&lt;string&gt;.ConvertFrom, repeated on each read.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
            => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);

    }
}

/*
 * Defines a two-entry choice list for a combo and the argument wrapper that selects from it. The
 * container class builds each entry lazily on first read, handing it the ValuesGetter and
 * TextResourceManager it inherits from EnumBase. Each entry reads its Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter only when first asked, then caches the result. The
 * typed-argument class binds an IArgument to these entries and re-exposes its current value and
 * its option list under the general IStandardComboMember<T> interface.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Holds the two entries. Every item it creates reads its data through the getter taken from
    /// this container's base at the moment the item is built.
    /// </summary>
    public class Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo<T> :
        HMI.Core.ContractGeneration.EnumBase
        , TextResources.ILocalizable
    {
        /// <summary>
        /// Stays null until the matching property first runs. Because the field is public, an item
        /// assigned here from outside is what the property returns, and resetting it to null makes
        /// the next read build a fresh item.
        /// </summary>
        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_0_Text;
        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T> _Gdc_42754_36_1_Text;

        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo(
            string name,
            HMI.Core.IEnvironment environment,
            TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }

        /// <summary>
        /// On the first read the ?? finds null, builds the item with the inherited getter and the
        /// id literal, and stores it in the field. Every later read returns that same instance.
        /// </summary>
        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_0_Text
            => _Gdc_42754_36_0_Text
               ?? (_Gdc_42754_36_0_Text
                   = new Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42754_36_0_Text",
                       TextResourceManager));

        /// <summary>
        /// Same lazy pattern as the first entry but with its own id. The item passes this id,
        /// together with a field name, to EnumFieldConverter for every field it reads, so editing
        /// the literal changes what the item reads.
        /// </summary>
        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T> Gdc_42754_36_1_Text
            => _Gdc_42754_36_1_Text
               ?? (_Gdc_42754_36_1_Text
                   = new Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>(
                       ValuesGetter,
                       "gdc_42754_36_1_Text",
                       TextResourceManager));

        /// <summary>
        /// Yields the first entry and then the second. Nothing runs until enumeration starts, and
        /// each new enumeration goes through the properties again: missing items are created, while
        /// already cached instances are returned as they are.
        /// </summary>
        public IEnumerable<Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_42754_36_0_Text;
                yield return Gdc_42754_36_1_Text;
            }
        }
    }

    /// <summary>
    /// Combo argument whose options are this file's items. The base class holds the argument, the
    /// conversions and the option list; the explicit members below widen the typed value and list
    /// to the shared interface.
    /// </summary>
    public class
        Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_ItemTypedArgument<T> :
            HMI.Core.ComboTypedArgument<T,
                Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>>
        , HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// Forwards every parameter unchanged. toComboMember and fromComboMember convert between
        /// the raw T and an item, and allValues has the element type of the container's All.
        /// </summary>
        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_ItemTypedArgument(
            HMI.Core.IArgument argument,
            TextResources.ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T,
                Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>
            > toComboMember,
            HMI.Core.TypedArgumentConversion<
                Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>, T
            > fromComboMember,
            IEnumerable<
                Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>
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
            // The simple name binds to the inherited typed ValueAsCombo, not to this explicit
            // member, so the getter does not recurse.
            get => ValueAsCombo;
            // The cast only accepts this file's item type. An IStandardComboMember<T> of any other
            // class throws InvalidCastException, while null passes through as null.
            set => ValueAsCombo = (Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T>)value;
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>>
            HMI.Core.IComboTypedArgument<
                T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-enumerates the inherited AllValues on every enumeration of the result and
                // yields each element as the interface type, keeping order and count.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }

    public class
        Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item<T> :
            HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
#pragma warning disable RCS1170 // Use read-only auto-implemented property.
        /// <summary>
        /// Taken from the container when the item is built and never replaced; every field read
        /// below goes through it.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
#pragma warning restore RCS1170 // Use read-only auto-implemented property.

#pragma warning disable RCS1170 // Use read-only auto-implemented property.
        private string id;
#pragma warning restore RCS1170 // Use read-only auto-implemented property.
        private TextResources.ITextResourceManager textResourceManager;

        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_Item(
            HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter,
            string id,
            TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// The flag, not a null check, records whether Name was read, so a null result is cached as
        /// well and is not fetched again.
        /// </summary>
        private string _Name;
        private bool _Name_isParsed;

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert runs. If Convert throws, later reads return
                    // null without retrying.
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
                    // Each field has its own flag, so reading Help fetches only Help and leaves
                    // the others unread.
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
                    _Value_isParsed = true;
                    // Cached as an int. The explicit interface Value below turns this int into T.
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
                    _ExtraInformation = EnumFieldConverter<string>.Convert(
                        dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Converts the cached int with EnumFieldConverter&lt;T&gt;.ConvertFrom. Only the int is
        /// cached, so this conversion runs again on every read.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
            => EnumFieldConverter<T>.ConvertFrom(Value);

        /// <summary>
        /// Turns the cached Name string into an ITextResource on each call. The string is fetched
        /// once, but the resource is produced anew every time.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
            => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
            => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        /// <summary>
        /// ExtraInformation is read once through Convert, then passed through ConvertFrom on every
        /// interface read.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
            => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);

    }
}

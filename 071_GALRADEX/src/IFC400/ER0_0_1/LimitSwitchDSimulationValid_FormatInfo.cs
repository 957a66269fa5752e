/*
 * Lists two selectable entries for a combo together with an argument wrapper that holds the chosen
 * one. The container class creates each entry on its first read from the ValuesGetter and
 * TextResourceManager it inherits from EnumBase, and All yields both in order. An entry reads
 * Name, Help, Value, Image and ExtraInformation through EnumFieldConverter on first use and keeps
 * them. The typed argument keeps the selection in its base class and also presents it, and the
 * option list, through the general IStandardComboMember<T> interface.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Holds both entries. Items take the base's getter and text resource manager when they are
    /// first created.
    /// </summary>
    public class LimitSwitchDSimulationValid_FormatInfo<T> :
        HMI.Core.ContractGeneration.EnumBase
        , TextResources.ILocalizable
    {
        /// <summary>
        /// Null until SimulationValidValue0_Text is first read. Being public, it can be set from
        /// outside, and the property then returns the stored item.
        /// </summary>
        public LimitSwitchDSimulationValid_FormatInfo_Item<T>
            _SimulationValidValue0_Text;

        /// <summary>
        /// Holds the second entry under the same lazy rule. Clearing it to null causes a new item
        /// on the next read.
        /// </summary>
        public LimitSwitchDSimulationValid_FormatInfo_Item<T>
            _SimulationValidValue1_Text;

        /// <summary>
        /// Forwards to EnumBase only. Both entries are still null after construction.
        /// </summary>
        public LimitSwitchDSimulationValid_FormatInfo(
            string name,
            HMI.Core.IEnvironment environment,
            TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager) { }

        /// <summary>
        /// The first read builds the item with the inherited getter and the id literal and stores
        /// it; later reads return the stored reference.
        /// </summary>
        public LimitSwitchDSimulationValid_FormatInfo_Item<T>
            SimulationValidValue0_Text
            => _SimulationValidValue0_Text
               ?? (_SimulationValidValue0_Text
                   = new LimitSwitchDSimulationValid_FormatInfo_Item<T>(
                       ValuesGetter,
                       "SimulationValidValue0_Text",
                       TextResourceManager));

        /// <summary>
        /// Second entry with its own id literal, which the item passes together with each field
        /// name to EnumFieldConverter.Convert.
        /// </summary>
        public LimitSwitchDSimulationValid_FormatInfo_Item<T>
            SimulationValidValue1_Text
            => _SimulationValidValue1_Text
               ?? (_SimulationValidValue1_Text
                   = new LimitSwitchDSimulationValid_FormatInfo_Item<T>(
                       ValuesGetter,
                       "SimulationValidValue1_Text",
                       TextResourceManager));

        /// <summary>
        /// Yields the first entry and then the second, going through the properties each time.
        /// Enumerating creates whichever item is still missing and reuses the cached ones.
        /// </summary>
        public IEnumerable<LimitSwitchDSimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }

    /// <summary>
    /// Combo argument over this file's items. The explicit members below widen its typed value and
    /// value list to the shared interface.
    /// </summary>
    public class
        LimitSwitchDSimulationValid_FormatInfo_ItemTypedArgument<T> :
            HMI.Core.ComboTypedArgument<T,
                LimitSwitchDSimulationValid_FormatInfo_Item<T>>
        , HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// Forwards every parameter unchanged. The conversions translate between raw T and an item,
        /// and allValues matches the type of the container's All.
        /// </summary>
        public LimitSwitchDSimulationValid_FormatInfo_ItemTypedArgument(
            HMI.Core.IArgument argument,
            TextResources.ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T,
                LimitSwitchDSimulationValid_FormatInfo_Item<T>
            > toComboMember,
            HMI.Core.TypedArgumentConversion<
                LimitSwitchDSimulationValid_FormatInfo_Item<T>, T
            > fromComboMember,
            IEnumerable<
                LimitSwitchDSimulationValid_FormatInfo_Item<T>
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
            // The simple name resolves to the inherited typed ValueAsCombo, so the getter does not
            // call itself.
            get => ValueAsCombo;
            // The cast accepts only this file's item type. Other IStandardComboMember<T> classes
            // throw InvalidCastException, and null stays null.
            set => ValueAsCombo = (LimitSwitchDSimulationValid_FormatInfo_Item<T>)value;
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>>
            HMI.Core.IComboTypedArgument<
                T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Enumerates the inherited AllValues anew on every enumeration and yields each
                // item as the interface type, in the same order.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }

    /// <summary>
    /// A single entry. It reads every field lazily through the getter and id received at
    /// construction.
    /// </summary>
    public class
        LimitSwitchDSimulationValid_FormatInfo_Item<T> :
            HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
#pragma warning disable RCS1170 // Use read-only auto-implemented property.
        /// <summary>
        /// Set once by the constructor; every field lookup below uses it with this item's id.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
#pragma warning restore RCS1170 // Use read-only auto-implemented property.

#pragma warning disable RCS1170 // Use read-only auto-implemented property.
        private string id;
#pragma warning restore RCS1170 // Use read-only auto-implemented property.
        private TextResources.ITextResourceManager textResourceManager;

        public LimitSwitchDSimulationValid_FormatInfo_Item(
            HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter,
            string id,
            TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// The flag marks that Name has been read, so even a null result is kept rather than
        /// fetched again.
        /// </summary>
        private string _Name;
        private bool _Name_isParsed;

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // Setting the flag before converting means a Convert that throws is not
                    // retried, and Name stays null afterwards.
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
                    // Stored as an int. If the conversion fails, later reads return 0, because the
                    // flag is already set.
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
                    // Has its own flag, so reading Image does not trigger reads of the other
                    // fields.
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
        /// Converts the cached int to T with ConvertFrom each time it is read; only the int itself
        /// is cached.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
            => EnumFieldConverter<T>.ConvertFrom(Value);

        /// <summary>
        /// Builds an ITextResource from the cached Name string on every call.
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
        /// Re-runs ConvertFrom on the cached ExtraInformation string at each interface read.
        /// </summary>
        [SuppressMessage(
            "ReSharper", "UnassignedGetOnlyAutoProperty")]
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
            => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);

    }
}

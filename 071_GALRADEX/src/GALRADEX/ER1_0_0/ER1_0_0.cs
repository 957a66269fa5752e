/*
 * Defines a set of 25 selectable display units, an adapter that exposes them through a general
 * combo interface, and a contract that splits an argument array into two sub-contracts. The unit
 * set builds each item the first time its property is read and keeps it in a public field. Each
 * item reads its five values lazily through the values getter, keyed by the item's id string and
 * the property's name, and stores each result after the first read. The typed argument casts
 * between the concrete item type and IStandardComboMember<T>. The contract builds its ServiceStart
 * part at Offset and its OnDemand part at Offset + 6, then chains their arguments.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System;
using System.Collections.Generic;
using TextResources;
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Holds one lazily created item per unit, all sharing the base class's ValuesGetter and
    /// TextResourceManager, so every item reads its data from the same source.
    /// </summary>
    public class UnitPar_36108_Simulation_DisplayUnit_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing caches for the properties below are public: a non-null object assigned here is
        /// returned by the property in place of a new item, and assigning null makes the next read
        /// build a fresh one.
        /// </summary>
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerMinute;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerMinute;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_LiterPerMinute;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_CubicMeterPerHour;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerSecond;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_LiterPerSecond;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerSecond;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_CubicMeterPerSecond;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_Milliampere;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallon;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_Liter;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_ImperialGallon;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_CubicMeter;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_InternationalFoot;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_Meter;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_UsCustomaryOilBarrel;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_InternationalInch;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_Centimeter;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_Millimeter;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_Percent;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_InternationalCubicFoot;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_InternationalCubicFootPerHour;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_CubicMeterPerMinute;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallonPerHour;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> _Tp_LiterPerHour;
        /// <summary>
        /// Only forwards to the base class; no item exists until its property or All is read.
        /// </summary>
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        /// <summary>
        /// Every unit property follows this pattern: the first read creates the item with an id of
        /// the property name with a lowercase first letter, stores it, and later reads return that
        /// same instance.
        /// </summary>
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerMinute
        {
            get
            {
                // The id string, not the property name, is what the item later passes to the
                // converter, so a typo here changes which data the item reads without any compile
                // error.
                return _Tp_InternationalCubicFootPerMinute ?? (_Tp_InternationalCubicFootPerMinute = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerMinute", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerMinute
        {
            get
            {
                return _Tp_UsCustomaryLiquidGallonPerMinute ?? (_Tp_UsCustomaryLiquidGallonPerMinute = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerMinute", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_LiterPerMinute
        {
            get
            {
                return _Tp_LiterPerMinute ?? (_Tp_LiterPerMinute = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerMinute", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_CubicMeterPerHour
        {
            get
            {
                return _Tp_CubicMeterPerHour ?? (_Tp_CubicMeterPerHour = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerHour", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerSecond
        {
            get
            {
                return _Tp_UsCustomaryLiquidGallonPerSecond ?? (_Tp_UsCustomaryLiquidGallonPerSecond = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerSecond", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_LiterPerSecond
        {
            get
            {
                return _Tp_LiterPerSecond ?? (_Tp_LiterPerSecond = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerSecond", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerSecond
        {
            get
            {
                return _Tp_InternationalCubicFootPerSecond ?? (_Tp_InternationalCubicFootPerSecond = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerSecond", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_CubicMeterPerSecond
        {
            get
            {
                return _Tp_CubicMeterPerSecond ?? (_Tp_CubicMeterPerSecond = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerSecond", TextResourceManager));
            }
        }
        /// <summary>
        /// Milliampere and Percent sit among the flow, volume and length units; nothing here groups
        /// or filters units, so they all appear together in All.
        /// </summary>
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_Milliampere
        {
            get
            {
                return _Tp_Milliampere ?? (_Tp_Milliampere = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Milliampere", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallon
        {
            get
            {
                return _Tp_UsCustomaryLiquidGallon ?? (_Tp_UsCustomaryLiquidGallon = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallon", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_Liter
        {
            get
            {
                return _Tp_Liter ?? (_Tp_Liter = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Liter", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_ImperialGallon
        {
            get
            {
                return _Tp_ImperialGallon ?? (_Tp_ImperialGallon = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_ImperialGallon", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_CubicMeter
        {
            get
            {
                return _Tp_CubicMeter ?? (_Tp_CubicMeter = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeter", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_InternationalFoot
        {
            get
            {
                return _Tp_InternationalFoot ?? (_Tp_InternationalFoot = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalFoot", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_Meter
        {
            get
            {
                return _Tp_Meter ?? (_Tp_Meter = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Meter", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_UsCustomaryOilBarrel
        {
            get
            {
                return _Tp_UsCustomaryOilBarrel ?? (_Tp_UsCustomaryOilBarrel = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryOilBarrel", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_InternationalInch
        {
            get
            {
                return _Tp_InternationalInch ?? (_Tp_InternationalInch = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalInch", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_Centimeter
        {
            get
            {
                return _Tp_Centimeter ?? (_Tp_Centimeter = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Centimeter", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_Millimeter
        {
            get
            {
                return _Tp_Millimeter ?? (_Tp_Millimeter = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Millimeter", TextResourceManager));
            }
        }
        /// <summary>
        /// Same lazy pattern; the id "tp_Percent" is the only link between this property and its
        /// data.
        /// </summary>
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_Percent
        {
            get
            {
                return _Tp_Percent ?? (_Tp_Percent = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Percent", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_InternationalCubicFoot
        {
            get
            {
                return _Tp_InternationalCubicFoot ?? (_Tp_InternationalCubicFoot = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFoot", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_InternationalCubicFootPerHour
        {
            get
            {
                return _Tp_InternationalCubicFootPerHour ?? (_Tp_InternationalCubicFootPerHour = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFootPerHour", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_CubicMeterPerMinute
        {
            get
            {
                return _Tp_CubicMeterPerMinute ?? (_Tp_CubicMeterPerMinute = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeterPerMinute", TextResourceManager));
            }
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallonPerHour
        {
            get
            {
                return _Tp_UsCustomaryLiquidGallonPerHour ?? (_Tp_UsCustomaryLiquidGallonPerHour = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallonPerHour", TextResourceManager));
            }
        }
        /// <summary>
        /// Last of the lazily built units; a new unit needs its own field, property and a yield in
        /// All, or All will leave it out.
        /// </summary>
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> Tp_LiterPerHour
        {
            get
            {
                return _Tp_LiterPerHour ?? (_Tp_LiterPerHour = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>(ValuesGetter, "tp_LiterPerHour", TextResourceManager));
            }
        }
        /// <summary>
        /// Iterator in a fixed order that matches the field declarations; each enumeration goes
        /// through the properties, so the first full pass creates all 25 items and later passes
        /// return the cached ones.
        /// </summary>
        public IEnumerable<UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>> All
        {
            get
            {
                // The order of these yields is the order any consumer of All sees, for example a
                // list handed to the typed argument as its allValues.
                yield return Tp_InternationalCubicFootPerMinute;
                yield return Tp_UsCustomaryLiquidGallonPerMinute;
                yield return Tp_LiterPerMinute;
                yield return Tp_CubicMeterPerHour;
                yield return Tp_UsCustomaryLiquidGallonPerSecond;
                yield return Tp_LiterPerSecond;
                yield return Tp_InternationalCubicFootPerSecond;
                yield return Tp_CubicMeterPerSecond;
                yield return Tp_Milliampere;
                yield return Tp_UsCustomaryLiquidGallon;
                yield return Tp_Liter;
                yield return Tp_ImperialGallon;
                yield return Tp_CubicMeter;
                yield return Tp_InternationalFoot;
                yield return Tp_Meter;
                yield return Tp_UsCustomaryOilBarrel;
                yield return Tp_InternationalInch;
                yield return Tp_Centimeter;
                yield return Tp_Millimeter;
                yield return Tp_Percent;
                yield return Tp_InternationalCubicFoot;
                yield return Tp_InternationalCubicFootPerHour;
                yield return Tp_CubicMeterPerMinute;
                yield return Tp_UsCustomaryLiquidGallonPerHour;
                // The sequence ends here with 25 items; stopping enumeration early leaves the
                // remaining units uncreated.
                yield return Tp_LiterPerHour;
            }
        }
    }
    /// <summary>
    /// Adapts the base combo argument, which works with the concrete item type, to the general
    /// interface that only knows IStandardComboMember&lt;T&gt;, so generic callers can read, set
    /// and list values.
    /// </summary>
    public class UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Passes the argument, both conversions and the value list straight to the base; this
        /// class keeps no state of its own.
        /// </summary>
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        /// <summary>
        /// Explicit interface implementation; reads return the base's current item, viewed as the
        /// interface type.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => ValueAsCombo;
            set
            {
                // Casts back to the concrete item: a member of any other IStandardComboMember<T>
                // implementation throws InvalidCastException, while null passes through the cast
                // as null.
                ValueAsCombo = (UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T>)value;
            }
        }
        /// <summary>
        /// Re-yields the base's values one by one as the interface type; it reads base.AllValues
        /// again on each enumeration and keeps its order.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> value in base.AllValues)
                    yield return value;
            }
        }
    }
    /// <summary>
    /// One unit entry; its five values are each fetched at most once and cached, with a separate
    /// flag per value.
    /// </summary>
    public class UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// Called through EnumFieldConverter together with id and a property name to obtain each
        /// raw value.
        /// </summary>
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// A flag is used instead of a null check so that a null or empty result is also cached and
        /// never fetched again.
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before the conversion runs; if Convert throws, later reads
                    // return the still-unset field (null here) instead of retrying.
                    _Name_isParsed = true;
                    // Looks up the value stored under this item's id and the key "Name".
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name));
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
                    // Same once-only lookup, with the key "Help".
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help));
                }
                return _Help;
            }
        }
        public int Value
        {
            get
            {
                // Until the first read, _Value holds 0; after it, the converted integer is kept
                // even if it is 0.
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Converts the raw value to int under the key "Value"; this integer is the
                    // source of the interface's typed Value below.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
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
                    // Once-only lookup under the key "Image".
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image));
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
                    // Once-only lookup under the key "ExtraInformation".
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation));
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Converts the cached integer to T on every read; only the integer is cached, not the T
        /// result.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get => EnumFieldConverter<T>.ConvertFrom(Value);
        }
        /// <summary>
        /// The cached Name string is turned into an ITextResource on each read, so each call may
        /// produce a new object.
        /// </summary>
        ITextResource IStandardComboMember<T>.Name
        {
            get => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
        }
        /// <summary>
        /// Same per-read conversion for Help.
        /// </summary>
        ITextResource IStandardComboMember<T>.Help
        {
            get => EnumFieldConverter<ITextResource>.ConvertFrom(Help);
        }
        /// <summary>
        /// Passes the cached Image string through ConvertFrom on each read.
        /// </summary>
        string IStandardComboMember<T>.Image
        {
            get => EnumFieldConverter<string>.ConvertFrom(Image);
        }
        /// <summary>
        /// Passes the cached ExtraInformation string through ConvertFrom on each read.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation
        {
            get => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
        }
    }
    /// <summary>
    /// Wraps the shared argument array and gives each sub-contract its own starting offset into it;
    /// the sub-contracts are built only when first read.
    /// </summary>
    public class SimulationService_CRITICALPARAMETERS_ES : ContractBase
    {
        /// <summary>
        /// Public caches like those in the unit set: a non-null object assigned here replaces the
        /// sub-contract the property would build.
        /// </summary>
        public SimulationService_CRITICALPARAMETERS_ServiceStart_ES _SimulationService_CRITICALPARAMETERS_ServiceStart;
        public SimulationService_CRITICALPARAMETERS_OnDemand_ES _SimulationService_CRITICALPARAMETERS_OnDemand;
        /// <summary>
        /// Set once in the constructor; both sub-contract offsets are derived from it.
        /// </summary>
        public int Offset { get; }
        public SimulationService_CRITICALPARAMETERS_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        public SimulationService_CRITICALPARAMETERS_ServiceStart_ES SimulationService_CRITICALPARAMETERS_ServiceStart
        {
            get
            {
                // ServiceStart starts at this contract's own Offset and receives the same
                // arguments, environment and text resources.
                return _SimulationService_CRITICALPARAMETERS_ServiceStart ?? (_SimulationService_CRITICALPARAMETERS_ServiceStart = new SimulationService_CRITICALPARAMETERS_ServiceStart_ES(Arguments, Environment, TextResourceManager, Offset));
            }
        }
        public SimulationService_CRITICALPARAMETERS_OnDemand_ES SimulationService_CRITICALPARAMETERS_OnDemand
        {
            get
            {
                // OnDemand starts 6 positions later: with Offset 10, ServiceStart gets 10 and
                // OnDemand gets 16. The 6 is a fixed number, not computed from the ServiceStart
                // part.
                return _SimulationService_CRITICALPARAMETERS_OnDemand ?? (_SimulationService_CRITICALPARAMETERS_OnDemand = new SimulationService_CRITICALPARAMETERS_OnDemand_ES(Arguments, Environment, TextResourceManager, Offset + 6));
            }
        }
        public int StructureLength
        {
            get
            {
                // A constant 8 that does not depend on Offset or on either sub-contract.
                return 8;
            }
        }
        /// <summary>
        /// Yields all ServiceStart arguments first and then all OnDemand arguments; enumerating it
        /// creates both sub-contracts if they do not exist yet.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (IArgument value in SimulationService_CRITICALPARAMETERS_ServiceStart.ClassArguments)
                    yield return value;
                foreach (IArgument value in SimulationService_CRITICALPARAMETERS_OnDemand.ClassArguments)
                    yield return value;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Returns an empty sequence rather than null, so callers can enumerate it without
                // a null check.
                yield break;
            }
        }
    }
}

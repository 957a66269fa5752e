/*
 * Binds five consecutive entries of an argument array, starting at Offset, to typed wrappers: one
 * plain int argument and four combo arguments whose values map to enumeration items. Each wrapper
 * is created lazily on the first read of its property, by a Create method that also builds the
 * enumeration container and the two conversion delegates between raw T values and items.
 * ClassArguments yields the five wrappers in slot order, matching StructureLength, and
 * TextResources is empty. A setter copies the Value into the existing wrapper, so a read must have
 * created that wrapper first.
 */
namespace IFC400.ER0_0_1 {
    using System;
    using System.Collections;
    using System.Linq;
    using System.Collections.Generic;
    using Components = Components.Contract;
    using NE107.Plugin.Contract;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using EnumFieldConverter = HMI.Core.ContractGeneration.EnumFieldConverter;
    
    /// <summary>Contract <c>IFC400.ER0_0_1.PulseOutASimulation_ES</c></summary>
    public class PulseOutASimulation_ES : ContractBase {
        /// <summary>
        /// Wrappers cached per slot, Offset + 0 through Offset + 4 in declaration order. Each is
        /// null until its property is first read.
        /// </summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_05668_28_PO_A_Simulation_Control;
        public TypedArgument<int> _Gdc_05669_28_PO_A_Simulation_Value;
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        public PulseOutASimulationValid_FormatInfo_ItemTypedArgument<int> _PulseOutASimulationValid;
        public SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyTrue;
        
        /// <summary>
        /// Index of this contract's first entry in Arguments. The accessors read Offset through
        /// Offset + 4, so the array needs at least Offset + 5 entries; for example, with Offset 10
        /// the wrappers use entries 10 to 14.
        /// </summary>
        public int Offset {
            get;
        }

        /// <summary>Initializes a new instance of the <c>IFC400.ER0_0_1.PulseOutASimulation_ES</c> class</summary>
        /// <param name="arguments">Array of arguments - instances of types implementing <c>IArgument</c> interface</param>
        public PulseOutASimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager) {
            // Only the offset is stored here; no wrapper exists until its property is read.
            Offset = offset;
        }
        private Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_05668_28_PO_A_Simulation_Control<T>() {
            // A fresh container is made for each wrapper. The items it creates are cached in this
            // container and shared by the lookup delegate and the all-values list.
            Gdc_05668_28_PO_A_Simulation_Control_FormatInfo<T> enumContainer = new Gdc_05668_28_PO_A_Simulation_Control_FormatInfo<T>("gdc_05668_28_PO_A_Simulation_Control", Environment, TextResourceManager);
            // Maps a raw T to the first item whose int Value equals it under
            // EnumFieldConverter<T>.Equality. A value that matches no item gives null.
            TypedArgumentConversion<T, Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>> toComboMember = (IArgument a, T v ) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value));
            // The reverse delegate turns an item back into T from its int Value. This argument
            // sits at slot Offset + 0.
            return new Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, toComboMember, (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        
        /// <summary>Element 'Gdc_05668_28_PO_A_Simulation_Control'. Accessor to argument implementing interface <c>IComboTypedArgument&lt;Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item&lt;int>></c>, i.e., the argument of combo type with <c>int</c> underlying type</summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_05668_28_PO_A_Simulation_Control {
            get {
                // Creates the wrapper once and keeps it, so every read returns the same instance
                // bound to Arguments[Offset].
                return _Gdc_05668_28_PO_A_Simulation_Control = _Gdc_05668_28_PO_A_Simulation_Control ?? CreateGdc_05668_28_PO_A_Simulation_Control<int>();
            }
            set {
                // Copies only value.Value into the cached wrapper and keeps the wrapper itself.
                // The backing field is used directly, so the getter must have run first, or a null
                // field throws NullReferenceException.
                _Gdc_05668_28_PO_A_Simulation_Control.Value = value.Value;
            }
        }
        private TypedArgument<T> CreateGdc_05669_28_PO_A_Simulation_Value<T>() {
            // Plain argument with no enumeration or conversion delegates, at slot Offset + 1.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        
        /// <summary>Element 'Gdc_05669_28_PO_A_Simulation_Value'. Accessor to argument implementing interface <c>ITypedArgument&lt;int></c>, i.e., the argument of <c>int</c> type</summary>
        public TypedArgument<int> Gdc_05669_28_PO_A_Simulation_Value {
            get {
                // Same create-once caching as the combo arguments.
                return _Gdc_05669_28_PO_A_Simulation_Value = _Gdc_05669_28_PO_A_Simulation_Value ?? CreateGdc_05669_28_PO_A_Simulation_Value<int>();
            }
            set {
                _Gdc_05669_28_PO_A_Simulation_Value.Value = value.Value;
            }
        }
        private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>() {
            // Same pattern as the control argument, over the no-unit enumeration at slot Offset +
            // 2.
            Gdc_42186_32_Einheit_no_unit_FormatInfo<T> enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
            TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>> toComboMember = (IArgument a, T v ) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value));
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, toComboMember, (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        
        /// <summary>Element 'Gdc_42186_32_Einheit_no_unit'. Accessor to argument implementing interface <c>IComboTypedArgument&lt;Gdc_42186_32_Einheit_no_unit_FormatInfo_Item&lt;int>></c>, i.e., the argument of combo type with <c>int</c> underlying type</summary>
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit {
            get {
                return _Gdc_42186_32_Einheit_no_unit = _Gdc_42186_32_Einheit_no_unit ?? CreateGdc_42186_32_Einheit_no_unit<int>();
            }
            set {
                _Gdc_42186_32_Einheit_no_unit.Value = value.Value;
            }
        }
        private PulseOutASimulationValid_FormatInfo_ItemTypedArgument<T> CreatePulseOutASimulationValid<T>() {
            // Same pattern at slot Offset + 3, using the PulseOutASimulationValid enumeration.
            PulseOutASimulationValid_FormatInfo<T> enumContainer = new PulseOutASimulationValid_FormatInfo<T>("PulseOutASimulationValid", Environment, TextResourceManager);
            TypedArgumentConversion<T, PulseOutASimulationValid_FormatInfo_Item<T>> toComboMember = (IArgument a, T v ) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value));
            return new PulseOutASimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, toComboMember, (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        
        /// <summary>Element 'PulseOutASimulationValid'. Accessor to argument implementing interface <c>IComboTypedArgument&lt;PulseOutASimulationValid_FormatInfo_Item&lt;int>></c>, i.e., the argument of combo type with <c>int</c> underlying type</summary>
        public PulseOutASimulationValid_FormatInfo_ItemTypedArgument<int> PulseOutASimulationValid {
            get {
                return _PulseOutASimulationValid = _PulseOutASimulationValid ?? CreatePulseOutASimulationValid<int>();
            }
            set {
                // Same rule as the other setters: the value is copied into an existing wrapper
                // that a prior read must have created.
                _PulseOutASimulationValid.Value = value.Value;
            }
        }
        private SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyTrue<T>() {
            // Same pattern at slot Offset + 4, using the SimulationReadOnlyTrue enumeration.
            SimulationReadOnlyTrue_FormatInfo<T> enumContainer = new SimulationReadOnlyTrue_FormatInfo<T>("SimulationReadOnlyTrue", Environment, TextResourceManager);
            TypedArgumentConversion<T, SimulationReadOnlyTrue_FormatInfo_Item<T>> toComboMember = (IArgument a, T v ) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value));
            return new SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, toComboMember, (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        
        /// <summary>Element 'SimulationReadOnlyTrue'. Accessor to argument implementing interface <c>IComboTypedArgument&lt;SimulationReadOnlyTrue_FormatInfo_Item&lt;int>></c>, i.e., the argument of combo type with <c>int</c> underlying type</summary>
        public SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyTrue {
            get {
                return _SimulationReadOnlyTrue = _SimulationReadOnlyTrue ?? CreateSimulationReadOnlyTrue<int>();
            }
            set {
                _SimulationReadOnlyTrue.Value = value.Value;
            }
        }
        
        /// <summary>Gets the number of top-level arguments of the contract</summary>
        public int StructureLength {
            get {
                // Fixed count of the slots read, Offset through Offset + 4. It must stay in step
                // with ClassArguments and the offsets used in the Create methods.
                return 5;
            }
        }
        
        /// <summary>Gets the enumeration of arguments as <c>IArgument</c> instances</summary>
        public IEnumerable<IArgument> ClassArguments {
            get {
                // Reading each property here creates any missing wrapper, so enumerating
                // ClassArguments once also makes every setter usable.
                yield return Gdc_05668_28_PO_A_Simulation_Control;
                yield return Gdc_05669_28_PO_A_Simulation_Value;
                yield return Gdc_42186_32_Einheit_no_unit;
                yield return PulseOutASimulationValid;
                yield return SimulationReadOnlyTrue;
            }
        }
        
        /// <summary>Gets the enumeration of text resource objects of the contract</summary>
        public IEnumerable<ITextResource> TextResources {
            get {
                // No text resources are declared for this contract, so the sequence is empty.
                yield break;
            }
        }
    }
}

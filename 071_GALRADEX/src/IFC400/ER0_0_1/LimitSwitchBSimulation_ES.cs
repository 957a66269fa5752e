/*
 * Binds five consecutive slots of the shared Arguments array, starting at Offset, to typed combo
 * arguments, each backed by its own enum container. Each property builds its wrapper on first read
 * through a Create method and caches it. Its setter copies a value into that cached wrapper.
 * ClassArguments returns the five wrappers in slot order, and TextResources is always empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
    public class LimitSwitchBSimulation_ES : ContractBase
    {
        /// <summary>
        /// These fields stay null until the matching property getter runs. Each setter writes
        /// through the field without creating it, so a property must be read before it is assigned,
        /// or a NullReferenceException is thrown.
        /// </summary>
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<int> _Gdc_06944_28_SOLS_B_Simulation_control;
        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_ItemTypedArgument<int> _Gdc_06945_28_SOLS_B_Simulation_Value;
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        public LimitSwitchBSimulationValid_FormatInfo_ItemTypedArgument<int> _LimitSwitchBSimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

        /// <summary>
        /// Index of the first of the five slots this contract reads. For example, Offset 10 uses
        /// Arguments[10] through Arguments[14]. Offset + 4 must lie inside Arguments, or the first
        /// read of the last property throws.
        /// </summary>
        public int Offset { get; }

        public LimitSwitchBSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager,
                int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds a new container and binds it to slot Offset. The to-combo conversion returns the
        /// first container item whose Value matches v under EnumFieldConverter&lt;T&gt;.Equality,
        /// and null if none matches. The from-combo conversion turns the item's Value back into T.
        /// The lambdas capture the container, so it lives as long as the wrapper does.
        /// </summary>
        Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<T> CreateGdc_06944_28_SOLS_B_Simulation_control<T>()
        {
            var enumContainer = new Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo<T>("gdc_06944_28_SOLS_B_Simulation_control", Environment, TextResourceManager);
            return new Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<int> Gdc_06944_28_SOLS_B_Simulation_control
        {
            get
            {
                // Lazy creation: the first read builds the wrapper for int, and later reads return
                // the same instance.
                return _Gdc_06944_28_SOLS_B_Simulation_control ?? (_Gdc_06944_28_SOLS_B_Simulation_control = CreateGdc_06944_28_SOLS_B_Simulation_control<int>());
            }
            set
            {
                // Copies only the incoming wrapper's Value onto the cached wrapper, so the cached
                // one stays bound to its own argument slot. A null value throws here.
                _Gdc_06944_28_SOLS_B_Simulation_control.Value = value.Value;
            }
        }

        Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_ItemTypedArgument<T> CreateGdc_06945_28_SOLS_B_Simulation_Value<T>()
        {
            var enumContainer = new Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo<T>("gdc_06945_28_SOLS_B_Simulation_Value", Environment, TextResourceManager);
            // Same pattern as the first factory, bound to slot Offset + 1.
            return new Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_ItemTypedArgument<int> Gdc_06945_28_SOLS_B_Simulation_Value
        {
            get
            {
                return _Gdc_06945_28_SOLS_B_Simulation_Value ?? (_Gdc_06945_28_SOLS_B_Simulation_Value = CreateGdc_06945_28_SOLS_B_Simulation_Value<int>());
            }
            set
            {
                _Gdc_06945_28_SOLS_B_Simulation_Value.Value = value.Value;
            }
        }

        Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
        {
            var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
            // Same pattern, bound to slot Offset + 2.
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit
        {
            get
            {
                return _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>());
            }
            set
            {
                _Gdc_42186_32_Einheit_no_unit.Value = value.Value;
            }
        }

        LimitSwitchBSimulationValid_FormatInfo_ItemTypedArgument<T> CreateLimitSwitchBSimulationValid<T>()
        {
            var enumContainer = new LimitSwitchBSimulationValid_FormatInfo<T>("LimitSwitchBSimulationValid", Environment, TextResourceManager);
            // Same pattern, bound to slot Offset + 3.
            return new LimitSwitchBSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, LimitSwitchBSimulationValid_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public LimitSwitchBSimulationValid_FormatInfo_ItemTypedArgument<int> LimitSwitchBSimulationValid
        {
            get
            {
                return _LimitSwitchBSimulationValid ?? (_LimitSwitchBSimulationValid = CreateLimitSwitchBSimulationValid<int>());
            }
            set
            {
                _LimitSwitchBSimulationValid.Value = value.Value;
            }
        }

        SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            // Same pattern, bound to slot Offset + 4, the last slot this contract uses.
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (IArgument a, SimulationReadOnlyFalse_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get
            {
                return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
            }
            set
            {
                _SimulationReadOnlyFalse.Value = value.Value;
            }
        }



        /// <summary>
        /// Matches the five slots Offset through Offset + 4 and the five items yielded by
        /// ClassArguments. All three must change together if a slot is added or removed.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Yields in the same order as the slot indices. Enumerating it runs every lazy getter, so
        /// all five wrappers exist afterwards.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_06944_28_SOLS_B_Simulation_control;
                yield return Gdc_06945_28_SOLS_B_Simulation_Value;
                yield return Gdc_42186_32_Einheit_no_unit;
                yield return LimitSwitchBSimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // No text resources are declared, so this yields an empty sequence.
                yield break;
            }
        }
    }    
}

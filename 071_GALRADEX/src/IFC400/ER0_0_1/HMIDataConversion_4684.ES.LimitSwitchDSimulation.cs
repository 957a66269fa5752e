/*
 * Binds a run of five consecutive entries in the argument array, starting at Offset, to typed
 * combo arguments. Each property creates its wrapper on first read through a private Create
 * method. That method builds the matching FormatInfo container and passes two lambdas: one maps a
 * raw T to the first container item whose Value matches, the other maps an item back to T. The
 * wrappers are cached in public fields, and the setters copy only the incoming value into the
 * cached wrapper. ClassArguments exposes the five wrappers in array order, and StructureLength
 * gives that width of five.
 */
namespace IFC400.ER0_0_1 {
    using System.Linq;

    /*
     * This file was generated. All changes in this file will be overwritten during the next build.
     * To customize the implementations please inherit from the generated abstract base classes.
     */

    public class LimitSwitchDSimulation_ES : HMI.Core.ContractGeneration.ContractBase {
        public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_11040_28_SOLS_D_Simulation_Control;
        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_ItemTypedArgument<int> _Gdc_11041_28_SOLS_D_Simulation_Value;
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        public LimitSwitchDSimulationValid_FormatInfo_ItemTypedArgument<int> _LimitSwitchDSimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        /// <summary>
        /// Index of this structure's first argument. Property k uses Arguments[Offset + k]; for
        /// example, Offset 10 gives indices 10 to 14.
        /// </summary>
        public int Offset {
            get;
        }
        /// <summary>
        /// Arguments, as the base class exposes it, needs at least Offset + 5 entries. With fewer,
        /// a Create method throws IndexOutOfRangeException on the first read of a property whose
        /// index falls outside the array.
        /// </summary>
        public LimitSwitchDSimulation_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
            Offset = offset;
        }
        private Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_11040_28_SOLS_D_Simulation_Control<T>() {
            Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo<T> enumContainer;
            // Each call builds a new container. The lambdas below capture it, so the lookup and
            // the allowed-values sequence share the same item instances.
            enumContainer = new Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo<T>("gdc_11040_28_SOLS_D_Simulation_Control", Environment, TextResourceManager);
            // The first lambda returns the item whose Value equals v under
            // EnumFieldConverter<T>.Equality; FirstOrDefault gives null when none matches. The
            // second converts an item's int Value back to T. Neither lambda uses its first
            // parameter.
            return new Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments [Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(
                    e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)
                ),
            (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Gdc_11040_28_SOLS_D_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_11040_28_SOLS_D_Simulation_Control {
            get {
                // Created with T as int on first read and cached, so the same wrapper stays bound
                // to Arguments[Offset].
                return _Gdc_11040_28_SOLS_D_Simulation_Control ?? (
                    _Gdc_11040_28_SOLS_D_Simulation_Control = CreateGdc_11040_28_SOLS_D_Simulation_Control<int>()
                );
            }
            set {
                // The setter writes through the cached field rather than the getter, so the getter
                // must have run first. It copies value.Value and keeps the existing wrapper.
                _Gdc_11040_28_SOLS_D_Simulation_Control.Value = value.Value;
            }
        }
        private Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_ItemTypedArgument<T> CreateGdc_11041_28_SOLS_D_Simulation_Value<T>() {
            Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo<T> enumContainer;
            enumContainer = new Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo<T>("gdc_11041_28_SOLS_D_Simulation_Value", Environment, TextResourceManager);
            // Same construction as above, bound to the second slot, Offset + 1.
            return new Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_ItemTypedArgument<T>(Arguments [Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(
                    e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)
                ),
            (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Gdc_11041_28_SOLS_D_Simulation_Value_FormatInfo_ItemTypedArgument<int> Gdc_11041_28_SOLS_D_Simulation_Value {
            get {
                return _Gdc_11041_28_SOLS_D_Simulation_Value ?? (
                    _Gdc_11041_28_SOLS_D_Simulation_Value = CreateGdc_11041_28_SOLS_D_Simulation_Value<int>()
                );
            }
            set {
                // Like the first setter, this expects the field to be created already.
                _Gdc_11041_28_SOLS_D_Simulation_Value.Value = value.Value;
            }
        }
        private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>() {
            Gdc_42186_32_Einheit_no_unit_FormatInfo<T> enumContainer;
            enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
            // Third slot, Offset + 2.
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(Arguments [Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(
                    e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)
                ),
            (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit {
            get {
                return _Gdc_42186_32_Einheit_no_unit ?? (
                    _Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>()
                );
            }
            set {
                _Gdc_42186_32_Einheit_no_unit.Value = value.Value;
            }
        }
        private LimitSwitchDSimulationValid_FormatInfo_ItemTypedArgument<T> CreateLimitSwitchDSimulationValid<T>() {
            LimitSwitchDSimulationValid_FormatInfo<T> enumContainer;
            enumContainer = new LimitSwitchDSimulationValid_FormatInfo<T>("LimitSwitchDSimulationValid", Environment, TextResourceManager);
            // Fourth slot, Offset + 3.
            return new LimitSwitchDSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments [Offset + 3], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(
                    e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)
                ),
            (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public LimitSwitchDSimulationValid_FormatInfo_ItemTypedArgument<int> LimitSwitchDSimulationValid {
            get {
                return _LimitSwitchDSimulationValid ?? (
                    _LimitSwitchDSimulationValid = CreateLimitSwitchDSimulationValid<int>()
                );
            }
            set {
                _LimitSwitchDSimulationValid.Value = value.Value;
            }
        }
        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>() {
            SimulationReadOnlyFalse_FormatInfo<T> enumContainer;
            enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            // Fifth and last slot, Offset + 4; it marks the end of the range that StructureLength
            // describes.
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments [Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(
                    e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)
                ),
            (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse {
            get {
                return _SimulationReadOnlyFalse ?? (
                    _SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>()
                );
            }
            set {
                _SimulationReadOnlyFalse.Value = value.Value;
            }
        }
        /// <summary>
        /// Five matches the five wrappers in ClassArguments and the indices Offset + 0 to Offset +
        /// 4.
        /// </summary>
        public int StructureLength {
            get {
                return 5;
            }
        }
        /// <summary>
        /// Goes through each property getter, so iterating creates any wrapper not yet built; the
        /// order follows the argument indices.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
            get {
                yield return Gdc_11040_28_SOLS_D_Simulation_Control;
                yield return Gdc_11041_28_SOLS_D_Simulation_Value;
                yield return Gdc_42186_32_Einheit_no_unit;
                yield return LimitSwitchDSimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }
        /// <summary>
        /// Yields nothing, so this structure adds no text resources of its own.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
            get {
                yield break;
            }
        }
    }
}

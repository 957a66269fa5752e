/*
 * Maps a block of five consecutive raw arguments, starting at Offset in Arguments, onto typed
 * properties: a double at Offset + 1 and four int combo arguments around it. Each property builds
 * its argument on first read through a private Create method, which picks the index Offset + k.
 * For combos, that method also builds a fresh FormatInfo container whose All list supplies the
 * choices and backs the two value conversions. ClassArguments reads all five in slot order, and
 * StructureLength reports the block size.
 */
using System.Linq;
namespace IFC400.ER0_0_1
{
    /// <summary/>
    public class PressureSimulation_ES : HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary/>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL = null;
        /// <summary/>
        public HMI.Core.TypedArgument<double> _Gdc_01913_28_SEO_PT_SIM_PRESSURE_VAL = null;
        /// <summary/>
        public Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<int> _Gdc_42185_32_unit_pressure = null;
        /// <summary/>
        public PressureSimulationValid_FormatInfo_ItemTypedArgument<int> _PressureSimulationValid = null;
        /// <summary/>
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse = null;
        /// <summary/>
        public int Offset { get; }
        /// <summary/>
        public PressureSimulation_ES(
            HMI.Core.IArgument[] arguments,
            HMI.Core.IEnvironment environment,
            TextResources.ITextResourceManager textResourceManager,
            int offset) :base(arguments, environment, textResourceManager)
        {
            // Arguments is not indexed here. Each slot is used only when its property is first
            // read, so with Offset 10, the properties read Arguments[10] through Arguments[14],
            // and an out-of-range index shows up only at that read.
            Offset = offset;
        }
        /// <summary/>
        private Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL<T>()
        {
// A new container is built on each call. The property caches the result, so this runs once per
// instance unless the backing field is reset to null.
var enumContainer = new Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo<T>("gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL", Environment, TextResourceManager);
            return new Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset],
                TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }
        /// <summary/>
        public Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL
        {
            // Fixes T to int, so this combo's raw values are ints even though the Create method is
            // generic.
            get => _Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL ?? (_Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL = CreateGdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL<int>());
            // Copies value.Value into the existing argument, which keeps its binding to
            // Arguments[Offset]. It writes through the backing field, so the getter must have run
            // once before the first set.
            set => _Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL.Value = value.Value;
        }
        /// <summary/>
        private HMI.Core.TypedArgument<T> CreateGdc_01913_28_SEO_PT_SIM_PRESSURE_VAL<T>()
        {
            // A plain typed argument with no choice list in slot Offset + 1. The property below
            // fixes T to double.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        /// <summary/>
        public HMI.Core.TypedArgument<double> Gdc_01913_28_SEO_PT_SIM_PRESSURE_VAL
        {
            get => _Gdc_01913_28_SEO_PT_SIM_PRESSURE_VAL ?? (_Gdc_01913_28_SEO_PT_SIM_PRESSURE_VAL = CreateGdc_01913_28_SEO_PT_SIM_PRESSURE_VAL<double>());
            set => _Gdc_01913_28_SEO_PT_SIM_PRESSURE_VAL.Value = value.Value;
        }
        /// <summary/>
        private Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<T> CreateGdc_42185_32_unit_pressure<T>()
        {
// Unit choices in slot Offset + 2, built like the first combo but from the unit FormatInfo
// container.
var enumContainer = new Gdc_42185_32_unit_pressure_FormatInfo<T>("gdc_42185_32_unit_pressure", Environment, TextResourceManager);
            return new Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 2],
                TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }
        /// <summary/>
        public Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<int> Gdc_42185_32_unit_pressure
        {
            get => _Gdc_42185_32_unit_pressure ?? (_Gdc_42185_32_unit_pressure = CreateGdc_42185_32_unit_pressure<int>());
            set => _Gdc_42185_32_unit_pressure.Value = value.Value;
        }
        /// <summary/>
        private PressureSimulationValid_FormatInfo_ItemTypedArgument<T> CreatePressureSimulationValid<T>()
        {
// Slot Offset + 3. Its choices and lookups come from the two PressureSimulationValid_FormatInfo
// items.
var enumContainer = new PressureSimulationValid_FormatInfo<T>("PressureSimulationValid", Environment, TextResourceManager);
            return new PressureSimulationValid_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 3],
                TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }
        /// <summary/>
        public PressureSimulationValid_FormatInfo_ItemTypedArgument<int> PressureSimulationValid
        {
            get => _PressureSimulationValid ?? (_PressureSimulationValid = CreatePressureSimulationValid<int>());
            set => _PressureSimulationValid.Value = value.Value;
        }
        /// <summary/>
        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
// Offset + 4 is the last slot, which matches StructureLength 5.
var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 4],
                TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }
        /// <summary/>
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get => _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
            set => _SimulationReadOnlyFalse.Value = value.Value;
        }
        /// <summary/>
        public int StructureLength => 5;
        /// <summary/>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Yields in slot order, Offset through Offset + 4. Enumerating creates every
                // argument that has not been read yet.
                yield return Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL;
                yield return Gdc_01913_28_SEO_PT_SIM_PRESSURE_VAL;
                yield return Gdc_42185_32_unit_pressure;
                yield return PressureSimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }
        /// <summary/>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // No localizable texts are exposed, so enumeration ends at once.
                yield break;
            }
        }
    }
}

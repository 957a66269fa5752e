/*
 * Maps five consecutive slots of a shared IArgument array, starting at Offset, onto typed
 * arguments, four of them enumeration combos and one a plain int. Each argument is created on
 * first access and cached. Each combo gets its own enumeration container, whose All sequence
 * serves both as the list of choices and as the search space for turning a stored value into an
 * item. ClassArguments returns the five arguments in slot order, and StructureLength gives the
 * slot count, so the next structure in the array would start at Offset + 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using static HMI.Core.ContractGeneration.EnumFieldConverter;

namespace IFC400.ER0_0_1
{
    public class PulseOutBSimulation_ES : ContractBase
    {
        /// <summary>
        /// Index of this structure's first slot in Arguments. For example, with offset 10 the five
        /// arguments read slots 10 through 14.
        /// </summary>
        public int Offset { get; }
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_05924_28_PO_B_Simulation_Control;
        /// <summary>
        /// Builds a new container and binds slot Offset to it. The value-to-item conversion returns
        /// the first item in All whose int Value matches, or null when none matches. The
        /// item-to-value conversion turns the item's int back into T. Both lambdas and the choice
        /// list share the same container, so they see the same cached items.
        /// </summary>
        private Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_05924_28_PO_B_Simulation_Control<T>()
        {
            var enumContainer = new Gdc_05924_28_PO_B_Simulation_Control_FormatInfo<T>("gdc_05924_28_PO_B_Simulation_Control", Environment, TextResourceManager);
            return new Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, new TypedArgumentConversion<T, Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }
        /// <summary>
        /// The setter copies value.Value into the already-created argument instead of replacing it.
        /// This requires the getter to have run, or the backing field to have been set, beforehand,
        /// because the field is otherwise null.
        /// </summary>
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_05924_28_PO_B_Simulation_Control { get { return _Gdc_05924_28_PO_B_Simulation_Control ?? (_Gdc_05924_28_PO_B_Simulation_Control = CreateGdc_05924_28_PO_B_Simulation_Control<int>()); } set { _Gdc_05924_28_PO_B_Simulation_Control.Value = value.Value; } }
        public HMI.Core.TypedArgument<int> _Gdc_05925_28_PO_B_Simulation_Value;
        /// <summary>
        /// The plain int argument needs no container or conversions, only slot Offset + 1.
        /// </summary>
        private TypedArgument<T> CreateGdc_05925_28_PO_B_Simulation_Value<T>()
        {
            return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
        }
        public TypedArgument<int> Gdc_05925_28_PO_B_Simulation_Value { get { return _Gdc_05925_28_PO_B_Simulation_Value ?? (_Gdc_05925_28_PO_B_Simulation_Value = CreateGdc_05925_28_PO_B_Simulation_Value<int>()); } set { _Gdc_05925_28_PO_B_Simulation_Value.Value = value.Value; } }
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        /// <summary>
        /// Same pattern as the first combo, but bound to slot Offset + 2.
        /// </summary>
        private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
        {
            var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+2], TextResourceManager, new TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit { get { return _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>()); } set { _Gdc_42186_32_Einheit_no_unit.Value = value.Value; } }
        public PulseOutBSimulationValid_FormatInfo_ItemTypedArgument<int> _PulseOutBSimulationValid;
        /// <summary>
        /// Uses the PulseOutBSimulationValid container for slot Offset + 3. A stored value that
        /// matches neither of its two entries converts to a null item.
        /// </summary>
        private PulseOutBSimulationValid_FormatInfo_ItemTypedArgument<T> CreatePulseOutBSimulationValid<T>()
        {
            var enumContainer = new PulseOutBSimulationValid_FormatInfo<T>("PulseOutBSimulationValid", Environment, TextResourceManager);
            return new PulseOutBSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+3], TextResourceManager, new TypedArgumentConversion<T, PulseOutBSimulationValid_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<PulseOutBSimulationValid_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }
        public PulseOutBSimulationValid_FormatInfo_ItemTypedArgument<int> PulseOutBSimulationValid { get { return _PulseOutBSimulationValid ?? (_PulseOutBSimulationValid = CreatePulseOutBSimulationValid<int>()); } set { _PulseOutBSimulationValid.Value = value.Value; } }
        public SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyTrue;
        /// <summary>
        /// Binds slot Offset + 4 in the same way; the same setter precondition applies to its
        /// property.
        /// </summary>
        private SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyTrue<T>()
        {
            var enumContainer = new SimulationReadOnlyTrue_FormatInfo<T>("SimulationReadOnlyTrue", Environment, TextResourceManager);
            return new SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+4], TextResourceManager, new TypedArgumentConversion<T, SimulationReadOnlyTrue_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), new TypedArgumentConversion<SimulationReadOnlyTrue_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }
        public SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyTrue { get { return _SimulationReadOnlyTrue ?? (_SimulationReadOnlyTrue = CreateSimulationReadOnlyTrue<int>()); } set { _SimulationReadOnlyTrue.Value = value.Value; } }
        /// <summary>
        /// Must equal the number of slots used by the create methods, which is five: Offset through
        /// Offset + 4.
        /// </summary>
        public int StructureLength { get { return 5; } }
        /// <summary>
        /// Reading through the properties means enumerating this forces creation of any argument
        /// not yet built, always in slot order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments { get { yield return Gdc_05924_28_PO_B_Simulation_Control; yield return Gdc_05925_28_PO_B_Simulation_Value; yield return Gdc_42186_32_Einheit_no_unit; yield return PulseOutBSimulationValid; yield return SimulationReadOnlyTrue; } }
        /// <summary>
        /// No text resources are contributed by this structure; the sequence is always empty.
        /// </summary>
        public IEnumerable<ITextResource> TextResources { get { yield break; } }
        /// <summary>
        /// Only stores the offset. The constructor performs no bounds check, so the array must hold
        /// at least Offset + 5 elements before any argument is first read.
        /// </summary>
        public PulseOutBSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) { Offset = offset;}
    }
}

/*
 * Exposes five consecutive entries of a shared argument list as typed, combo-style arguments,
 * starting at a caller-given offset. Each entry gets its wrapper lazily: a create method pairs the
 * raw argument at Offset + k with a container of its allowed items and with two conversion
 * lambdas, and the property caches the result. StructureLength and ClassArguments cover the same
 * five slots in the same order, so the argument list must hold an entry at Offset + 4. The
 * contract adds no text resources of its own.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Linq;
namespace IFC400.ER0_0_1
{
    public class ControlInputASimulation_ES : ContractBase
    {
        #region Constructors
        
        /// <summary>
        /// The offset lets this block sit anywhere in a longer argument list; with offset 10, the
        /// five wrappers read entries 10 through 14.
        /// </summary>
        public ControlInputASimulation_ES (IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        #endregion
        public int Offset { get; }
        #region ClassArguments
        
        /// <summary>
        /// Backing field for the lazy property below; it stays null until the getter is first read.
        /// </summary>
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_ItemTypedArgument<int> _Gdc_07712_28_Control_A_Simulation_control;
        /// <summary>
        /// The first read builds the wrapper and caches it, so every later read returns the same
        /// instance. The setter keeps that instance and only copies the incoming argument's Value
        /// into it.
        /// </summary>
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_ItemTypedArgument<int> Gdc_07712_28_Control_A_Simulation_control { get => _Gdc_07712_28_Control_A_Simulation_control ?? (_Gdc_07712_28_Control_A_Simulation_control = CreateGdc_07712_28_Control_A_Simulation_control<int>()); set => _Gdc_07712_28_Control_A_Simulation_control.Value = value.Value; }
        /// <summary>
        /// Builds the wrapper for slot Offset + 0. toComboMember maps a raw value to the first item
        /// whose Value matches under EnumFieldConverter&lt;T&gt;.Equality, giving null when nothing
        /// matches; fromComboMember turns an item's int Value back into T. The container's All
        /// sequence is passed on as the list of selectable items.
        /// </summary>
        Gdc_07712_28_Control_A_Simulation_control_FormatInfo_ItemTypedArgument<T> CreateGdc_07712_28_Control_A_Simulation_control<T>()
        {
            // The container is keyed by this name string and built with the contract's own
            // environment and text resource manager.
            var enumContainer = new Gdc_07712_28_Control_A_Simulation_control_FormatInfo<T>("gdc_07712_28_Control_A_Simulation_control", Environment, TextResourceManager);
            // Arguments is indexed here, at creation time, not in the constructor, so a short list
            // only shows up on the first read of the property.
            return new Gdc_07712_28_Control_A_Simulation_control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_ItemTypedArgument<int> _Gdc_07713_28_Control_A_Simulation_Value;
        public Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_ItemTypedArgument<int> Gdc_07713_28_Control_A_Simulation_Value { get => _Gdc_07713_28_Control_A_Simulation_Value ?? (_Gdc_07713_28_Control_A_Simulation_Value = CreateGdc_07713_28_Control_A_Simulation_Value<int>()); set => _Gdc_07713_28_Control_A_Simulation_Value.Value = value.Value; }
        /// <summary>
        /// Same pattern as the first slot, bound to the entry at Offset + 1.
        /// </summary>
        Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_ItemTypedArgument<T> CreateGdc_07713_28_Control_A_Simulation_Value<T>()
        {
            var enumContainer = new Gdc_07713_28_Control_A_Simulation_Value_FormatInfo<T>("gdc_07713_28_Control_A_Simulation_Value", Environment, TextResourceManager);
            return new Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit { get => _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>()); set => _Gdc_42186_32_Einheit_no_unit.Value = value.Value; }
        /// <summary>
        /// Same pattern, bound to the entry at Offset + 2.
        /// </summary>
        Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
        {
            var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public ControlInputASimulationValid_FormatInfo_ItemTypedArgument<int> _ControlInputASimulationValid;
        public ControlInputASimulationValid_FormatInfo_ItemTypedArgument<int> ControlInputASimulationValid { get => _ControlInputASimulationValid ?? (_ControlInputASimulationValid = CreateControlInputASimulationValid<int>()); set => _ControlInputASimulationValid.Value = value.Value; }
        /// <summary>
        /// Same pattern, bound to the entry at Offset + 3.
        /// </summary>
        ControlInputASimulationValid_FormatInfo_ItemTypedArgument<T> CreateControlInputASimulationValid<T>()
        {
            var enumContainer = new ControlInputASimulationValid_FormatInfo<T>("ControlInputASimulationValid", Environment, TextResourceManager);
            return new ControlInputASimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse { get => _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>()); set => _SimulationReadOnlyFalse.Value = value.Value; }
        /// <summary>
        /// Same pattern, bound to the last entry of the block, Offset + 4.
        /// </summary>
        SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        /// <summary>
        /// Five, matching the slots Offset through Offset + 4 and the five values ClassArguments
        /// yields.
        /// </summary>
        public int StructureLength => 5;
        /// <summary>
        /// Each yield reads a lazy property, so enumerating this sequence builds any wrappers not
        /// yet built, in slot order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments { get { yield return Gdc_07712_28_Control_A_Simulation_control; yield return Gdc_07713_28_Control_A_Simulation_Value; yield return Gdc_42186_32_Einheit_no_unit; yield return ControlInputASimulationValid; yield return SimulationReadOnlyFalse; } } 
        #endregion
        
        #region Resources
        
        /// <summary>
        /// Contains only yield break, so callers get an empty sequence rather than null.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources { get { yield break; } } 
        #endregion
    }
}

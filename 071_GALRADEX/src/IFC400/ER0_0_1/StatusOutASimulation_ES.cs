/*
 * Binds five consecutive entries of the argument array, starting at Offset, to typed combo
 * arguments, one per enumeration. Each public property builds its typed argument on first read
 * through a private Create method. That method makes a new enumeration container and picks
 * Arguments[Offset + k]. It also supplies two lambdas: one finds the container item whose Value
 * equals a raw value, and the other turns an item back into a raw value. ClassArguments yields the
 * five arguments in slot order, and StructureLength reports that count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ContractGeneration;
using Components.Contract;
using HMI.Core;
using TextResources;

namespace IFC400.ER0_0_1
{
    
    /// <summary>
    /// Contract whose five fields occupy a block of the shared argument array beginning at Offset.
    /// </summary>
    public class StatusOutASimulation_ES : ContractBase
    {
    
        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<int> _Gdc_06688_28_SOLS_A_Simulation_control;
        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_ItemTypedArgument<int> _Gdc_06689_28_SOLS_A_Simulation_Value;
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        public StatusOutASimulationValid_FormatInfo_ItemTypedArgument<int> _StatusOutASimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        
        /// <summary>
        /// Index of the first of the five slots; with Offset 10 the properties read Arguments[10]
        /// through Arguments[14], in the order they are declared.
        /// </summary>
        public int Offset {get; }
        
        public StatusOutASimulation_ES (IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Only stores the offset; no argument is touched until a property is first read.
            Offset = offset;
        }
        
        
        /// <summary>
        /// Generic in T so the same wiring could serve another value type; the property below uses
        /// int.
        /// </summary>
        private Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<T> CreateGdc_06688_28_SOLS_A_Simulation_control<T>()
        {
            var enumContainer = new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo<T>(
                "gdc_06688_28_SOLS_A_Simulation_control", 
                Environment, 
                TextResourceManager);
            
            // The first lambda returns null when no item's Value equals v; the container keeps its
            // items, so repeated lookups compare against the same instances.
            return new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<T>(
                    Arguments[Offset],
                    TextResourceManager,
                    (_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                    (_,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                    enumContainer.All
                );
        }
        
        public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<int> Gdc_06688_28_SOLS_A_Simulation_control
        {
            // Built once, on first read; later reads return the cached typed argument.
            get { return _Gdc_06688_28_SOLS_A_Simulation_control ?? (_Gdc_06688_28_SOLS_A_Simulation_control = CreateGdc_06688_28_SOLS_A_Simulation_control <int>()); }
            // Copies the incoming argument's Value into the existing instance instead of replacing
            // it, so holders of the old reference see the new value.
            set { _Gdc_06688_28_SOLS_A_Simulation_control.Value = value.Value; }
        }
        
        /// <summary>
        /// Same wiring as above, for the second slot, Arguments[Offset + 1].
        /// </summary>
        private Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_ItemTypedArgument<T> CreateGdc_06689_28_SOLS_A_Simulation_Value<T>()
        {
            var enumContainer = new Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo<T>(
                "gdc_06689_28_SOLS_A_Simulation_Value", 
                Environment, 
                TextResourceManager);
            
            return new Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_ItemTypedArgument<T>(
                    Arguments[Offset + 1],
                    TextResourceManager,
                    (_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                    (_,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                    enumContainer.All
                );
        }
        
        public Gdc_06689_28_SOLS_A_Simulation_Value_FormatInfo_ItemTypedArgument<int> Gdc_06689_28_SOLS_A_Simulation_Value
        {
            get { return _Gdc_06689_28_SOLS_A_Simulation_Value ?? (_Gdc_06689_28_SOLS_A_Simulation_Value = CreateGdc_06689_28_SOLS_A_Simulation_Value <int>()); }
            set { _Gdc_06689_28_SOLS_A_Simulation_Value.Value = value.Value; }
        }
        
        /// <summary>
        /// Third slot, Arguments[Offset + 2].
        /// </summary>
        private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
        {
            var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>(
                "gdc_42186_32_Einheit_no_unit", 
                Environment, 
                TextResourceManager);
            
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(
                    Arguments[Offset + 2],
                    TextResourceManager,
                    (_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                    (_,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                    enumContainer.All
                );
        }
        
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit
        {
            get { return _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit <int>()); }
            set { _Gdc_42186_32_Einheit_no_unit.Value = value.Value; }
        }
        
        /// <summary>
        /// Fourth slot, Arguments[Offset + 3].
        /// </summary>
        private StatusOutASimulationValid_FormatInfo_ItemTypedArgument<T> CreateStatusOutASimulationValid<T>()
        {
            var enumContainer = new StatusOutASimulationValid_FormatInfo<T>(
                "StatusOutASimulationValid", 
                Environment, 
                TextResourceManager);
            
            return new StatusOutASimulationValid_FormatInfo_ItemTypedArgument<T>(
                    Arguments[Offset + 3],
                    TextResourceManager,
                    (_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                    (_,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                    enumContainer.All
                );
        }
        
        public StatusOutASimulationValid_FormatInfo_ItemTypedArgument<int> StatusOutASimulationValid
        {
            get { return _StatusOutASimulationValid ?? (_StatusOutASimulationValid = CreateStatusOutASimulationValid <int>()); }
            set { _StatusOutASimulationValid.Value = value.Value; }
        }
        
        /// <summary>
        /// Fifth and last slot, Arguments[Offset + 4].
        /// </summary>
        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>(
                "SimulationReadOnlyFalse", 
                Environment, 
                TextResourceManager);
            
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(
                    Arguments[Offset + 4],
                    TextResourceManager,
                    (_, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                    (_,e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                    enumContainer.All
                );
        }
        
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get { return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse <int>()); }
            set { _SimulationReadOnlyFalse.Value = value.Value; }
        }
        
        /// <summary>
        /// Must equal the number of slots the Create methods use and the number of items
        /// ClassArguments yields; adding a field means changing all three.
        /// </summary>
        public int StructureLength
        { 
            get { return 5; }
        }
        
        /// <summary>
        /// Reads through the properties, so enumerating builds any typed argument not yet created;
        /// the order matches the slot order Offset to Offset + 4.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_06688_28_SOLS_A_Simulation_control;
                yield return Gdc_06689_28_SOLS_A_Simulation_Value;
                yield return Gdc_42186_32_Einheit_no_unit;
                yield return StatusOutASimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }
        
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
            	// Yields an empty sequence.
            	yield break;
            }
        }

    }
    
}

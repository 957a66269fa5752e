/*
 * Exposes five consecutive entries of a shared argument array as typed properties of one command
 * contract, starting at Offset. Each property builds its wrapper on first read through a private
 * Create method bound to a fixed slot, then caches it in the matching public field. Four slots are
 * enum-backed combo arguments that map raw int values to items of a generated FormatInfo
 * container; the slot at Offset+1 is a plain double. For example, with Offset 10 the properties
 * read Arguments[10] through Arguments[14].
 */
namespace IFC400.ER0_0_1
{
    // this code is generated
    using System.Linq;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using HMI.Core;
    using System.Collections.Generic;

    ///<summary>
    /// Command for FrequencyOutASimulation_Command 
    /// </summary>
    public class FrequencyOutASimulation_ES : ContractBase
    {
        /// <summary>
        /// Backing fields are public and stay null until the matching property getter first runs,
        /// so reading a field directly skips the lazy creation.
        /// </summary>
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_05665_28_FO_A_Simulation_Control;
        public TypedArgument<double> _Gdc_05666_28_FO_A_Simulation_Value;
        public Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<int> _Gdc_04406_32_unit_Hz;
        public FrequencyOutASimulationValid_FormatInfo_ItemTypedArgument<int> _FrequencyOutASimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        /// <summary>
        /// Index in the arguments array of this contract's first slot, fixed by the constructor.
        /// </summary>
        public int Offset { get; }
        public FrequencyOutASimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base (arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        
        
        /// <summary>
        /// Creates a new enum container on every call, so the items are not shared with other
        /// arguments.
        /// </summary>
        private  Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_05665_28_FO_A_Simulation_Control<T>()
        {
            var __enumContainer = new Gdc_05665_28_FO_A_Simulation_Control_FormatInfo<T>("gdc_05665_28_FO_A_Simulation_Control", Environment, TextResourceManager);
            // The to-combo lambda returns the first item whose Value matches the raw value under
            // EnumFieldConverter<T>.Equality, or null when none matches; the from-combo lambda
            // turns the item's int Value back into T.
            return new Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v)=>{ return __enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); }, (a, e)=> { return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);}, __enumContainer.All) ;
        }
        public Gdc_05665_28_FO_A_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_05665_28_FO_A_Simulation_Control
        {
            // Created once with T as int and cached in the public field; later reads return the
            // same wrapper.
            get{ return _Gdc_05665_28_FO_A_Simulation_Control ?? (_Gdc_05665_28_FO_A_Simulation_Control = CreateGdc_05665_28_FO_A_Simulation_Control<int>()); }
            // Setting copies only the incoming Value into the wrapper the getter created and keeps
            // the wrapper itself, so the getter must have run first.
            set{ _Gdc_05665_28_FO_A_Simulation_Control.Value = value.Value; }
        }
        
        private  TypedArgument<T> CreateGdc_05666_28_FO_A_Simulation_Value<T>()
        {
            // Has no enum container or conversions; it reads slot Offset+1 as a plain typed value.
            return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
        }
        public TypedArgument<double> Gdc_05666_28_FO_A_Simulation_Value
        {
            get{ return _Gdc_05666_28_FO_A_Simulation_Value ?? (_Gdc_05666_28_FO_A_Simulation_Value = CreateGdc_05666_28_FO_A_Simulation_Value<double>()); }
            set{ _Gdc_05666_28_FO_A_Simulation_Value.Value = value.Value; }
        }
        
        private  Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<T> CreateGdc_04406_32_unit_Hz<T>()
        {
            var __enumContainer = new Gdc_04406_32_unit_Hz_FormatInfo<T>("gdc_04406_32_unit_Hz", Environment, TextResourceManager);
            // Bound to slot Offset+2 and follows the same lookup and back-conversion pattern as
            // the control argument.
            return new Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+2], TextResourceManager, (a, v)=>{ return __enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); }, (a, e)=> { return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);}, __enumContainer.All) ;
        }
        public Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<int> Gdc_04406_32_unit_Hz
        {
            get{ return _Gdc_04406_32_unit_Hz ?? (_Gdc_04406_32_unit_Hz = CreateGdc_04406_32_unit_Hz<int>()); }
            set{ _Gdc_04406_32_unit_Hz.Value = value.Value; }
        }
        
        private  FrequencyOutASimulationValid_FormatInfo_ItemTypedArgument<T> CreateFrequencyOutASimulationValid<T>()
        {
            var __enumContainer = new FrequencyOutASimulationValid_FormatInfo<T>("FrequencyOutASimulationValid", Environment, TextResourceManager);
            // Bound to slot Offset+3.
            return new FrequencyOutASimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+3], TextResourceManager, (a, v)=>{ return __enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); }, (a, e)=> { return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);}, __enumContainer.All) ;
        }
        public FrequencyOutASimulationValid_FormatInfo_ItemTypedArgument<int> FrequencyOutASimulationValid
        {
            get{ return _FrequencyOutASimulationValid ?? (_FrequencyOutASimulationValid = CreateFrequencyOutASimulationValid<int>()); }
            set{ _FrequencyOutASimulationValid.Value = value.Value; }
        }
        
        private  SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var __enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            // Bound to slot Offset+4, the last slot this contract reads.
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+4], TextResourceManager, (a, v)=>{ return __enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); }, (a, e)=> { return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);}, __enumContainer.All) ;
        }
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get{ return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>()); }
            set{ _SimulationReadOnlyFalse.Value = value.Value; }
        }
        /// <summary>
        /// Matches the five slots, Offset through Offset+4, that the properties read.
        /// </summary>
        public int StructureLength { get {return 5;} }
 
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Yields through the properties in slot order, so enumerating creates any argument
                // that hasn't been read yet.
                yield return Gdc_05665_28_FO_A_Simulation_Control;
                yield return Gdc_05666_28_FO_A_Simulation_Value;
                yield return Gdc_04406_32_unit_Hz;
                yield return FrequencyOutASimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }
 
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // This contract supplies no text resources of its own.
                yield break;
            }
        }
    }
}

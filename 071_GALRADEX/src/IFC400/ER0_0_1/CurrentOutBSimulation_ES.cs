/*
 * Binds five consecutive entries of the contract's argument array, starting at Offset, to typed
 * wrappers: four enum-backed combo arguments and one double value. Each wrapper is created on the
 * first read of its property and cached in a public backing field. The combo wrappers translate
 * between raw values and the members of a FormatInfo container built for them. ClassArguments
 * reads the properties in index order, so enumerating it creates all five wrappers.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using System.Linq;
    using TextResources;

    public class CurrentOutBSimulation_ES : ContractBase
    {
        /// <summary>
        /// Index of this structure's first entry in Arguments; with Offset 10, the wrappers read
        /// Arguments[10] through Arguments[14].
        /// </summary>
        public int Offset { get; }
        public CurrentOutBSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager) { Offset = offset; }


        /// <summary>
        /// Builds a fresh member container and wires both conversions. A raw value maps to the
        /// first member in All whose Value matches under EnumFieldConverter&lt;T&gt;.Equality, or
        /// to null when none matches. A member maps back by converting its Value to T through
        /// ConvertFrom&lt;int&gt;. Every call makes a new container, which is why the property
        /// caches the wrapper.
        /// </summary>
        Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_05408_28_CO_B_Simulation_Control<T>() {
            var enumContainer=new Gdc_05408_28_CO_B_Simulation_Control_FormatInfo<T>("gdc_05408_28_CO_B_Simulation_Control", Environment, TextResourceManager);
            return new Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_05408_28_CO_B_Simulation_Control;
        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_05408_28_CO_B_Simulation_Control {
            get { return _Gdc_05408_28_CO_B_Simulation_Control ?? (_Gdc_05408_28_CO_B_Simulation_Control = CreateGdc_05408_28_CO_B_Simulation_Control<int>());  }
            // Copies only the incoming wrapper's Value into the cached wrapper, so the getter must
            // have run first; on a new instance the backing field is still null.
            set { _Gdc_05408_28_CO_B_Simulation_Control.Value = value.Value;  }
        }
        
        /// <summary>
        /// Wraps the entry at Offset + 1 as a plain typed argument, with no member list or
        /// conversion delegates.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_05409_28_CO_B_Simulation_Value<T>() { return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager); }

        public HMI.Core.TypedArgument<double> _Gdc_05409_28_CO_B_Simulation_Value;
        public HMI.Core.TypedArgument<double> Gdc_05409_28_CO_B_Simulation_Value {
            get { return _Gdc_05409_28_CO_B_Simulation_Value ?? (_Gdc_05409_28_CO_B_Simulation_Value = CreateGdc_05409_28_CO_B_Simulation_Value<double>());  }
            set { _Gdc_05409_28_CO_B_Simulation_Value.Value = value.Value;  }
        }
        
        /// <summary>
        /// Follows the same container-and-conversion pattern as the control argument, but reads the
        /// entry at Offset + 2.
        /// </summary>
        Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<T> CreateGdc_04408_32_unit_mA<T>() {
            var enumContainer=new Gdc_04408_32_unit_mA_FormatInfo<T>("gdc_04408_32_unit_mA", Environment, TextResourceManager);
            return new Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        public Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<int> _Gdc_04408_32_unit_mA;
        public Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<int> Gdc_04408_32_unit_mA {
            get { return _Gdc_04408_32_unit_mA ?? (_Gdc_04408_32_unit_mA = CreateGdc_04408_32_unit_mA<int>());  }
            set { _Gdc_04408_32_unit_mA.Value = value.Value;  }
        }
        
        /// <summary>
        /// Follows the same pattern again, for the entry at Offset + 3.
        /// </summary>
        CurrentOutBSimulationValid_FormatInfo_ItemTypedArgument<T> CreateCurrentOutBSimulationValid<T>() {
            var enumContainer=new CurrentOutBSimulationValid_FormatInfo<T>("CurrentOutBSimulationValid", Environment, TextResourceManager);
            return new CurrentOutBSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        public CurrentOutBSimulationValid_FormatInfo_ItemTypedArgument<int> _CurrentOutBSimulationValid;
        public CurrentOutBSimulationValid_FormatInfo_ItemTypedArgument<int> CurrentOutBSimulationValid {
            get { return _CurrentOutBSimulationValid ?? (_CurrentOutBSimulationValid = CreateCurrentOutBSimulationValid<int>());  }
            set { _CurrentOutBSimulationValid.Value = value.Value;  }
        }
        
        /// <summary>
        /// Covers the last entry of the block, at Offset + 4.
        /// </summary>
        SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>() {
            var enumContainer=new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager,
                (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse {
            get { return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());  }
            set { _SimulationReadOnlyFalse.Value = value.Value;  }
        }
        
        /// <summary>
        /// Equals the number of wrappers yielded by ClassArguments, so the block spans Offset
        /// through Offset + 4.
        /// </summary>
        public int StructureLength { get { return 5; } }
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get {
                yield return Gdc_05408_28_CO_B_Simulation_Control;
                yield return Gdc_05409_28_CO_B_Simulation_Value;
                yield return Gdc_04408_32_unit_mA;
                yield return CurrentOutBSimulationValid;
                yield return SimulationReadOnlyFalse;
             }
        }
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get {
                // Contributes no text resources of its own.
                yield break;
             }
        }
    }
}

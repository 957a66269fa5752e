/*
 * Two unit-selection combo arguments over consecutive slots of the shared argument array: the
 * temperature unit at Offset and the simulation display unit at Offset + 1, hence StructureLength
 * 2. Each is created on first read, together with its own enumeration container. That container's
 * items serve as the choices and as the lookup table for converting between raw values and items.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Linq;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using global::TextResources;

    public class SimulationService_CRITICALPARAMETERS_OnDemand_ES: ContractBase
    {
        public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
        private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
        {
            // The container is captured by both lambdas and also passed as the choice list. The
            // conversions and the offered choices therefore use the same item instances.
            var __enumContainer =  new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", this.Environment, this.TextResourceManager);
            return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset +     0], this.TextResourceManager
            , (a, v) => __enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
            , (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)
            , __enumContainer.All);
           
        }
        public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit
        {
            get => this._UnitPar_50604_TemperatureUnit ?? (this._UnitPar_50604_TemperatureUnit = this.CreateUnitPar_50604_TemperatureUnit<int>());
            // Copies the value into the cached wrapper rather than replacing it.
            set => this._UnitPar_50604_TemperatureUnit.Value = value.Value;
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_36108_Simulation_DisplayUnit;
        private UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_36108_Simulation_DisplayUnit<T>()
        {
            var __enumContainer =  new UnitPar_36108_Simulation_DisplayUnit_FormatInfo<T>("unitPar_36108", this.Environment, this.TextResourceManager);
            // Reads slot Offset + 1. With Offset 20 the temperature unit uses Arguments[20] and
            // this one uses Arguments[21].
            return new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset +     1], this.TextResourceManager
            , (a, v) => __enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
            , (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)
            , __enumContainer.All);
           
        }
        public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<int> UnitPar_36108_Simulation_DisplayUnit
        {
            get => this._UnitPar_36108_Simulation_DisplayUnit ?? (this._UnitPar_36108_Simulation_DisplayUnit = this.CreateUnitPar_36108_Simulation_DisplayUnit<int>());
            set => this._UnitPar_36108_Simulation_DisplayUnit.Value = value.Value;
        }
        public SimulationService_CRITICALPARAMETERS_OnDemand_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) :
            base(arguments, environment, textResourceManager) => this.Offset = offset;
        public int Offset { get; }
        public int StructureLength => 2;
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The order matches slot order, so index i in this sequence corresponds to
                // Arguments[Offset + i].
                yield return this.UnitPar_50604_TemperatureUnit;
                yield return this.UnitPar_36108_Simulation_DisplayUnit;
            }
        }
        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}

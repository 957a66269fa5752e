/*
 * Maps five consecutive entries of a shared argument array, starting at Offset, onto typed
 * properties: one double argument and four combo arguments backed by enum containers. Each
 * property builds its wrapper on first get and caches it. The Create methods pair Arguments[Offset
 * + n] with a container's items and two delegates that translate between raw values and items.
 * StructureLength and ClassArguments describe the same five slots in the same order.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public class ConductivitySimulation_ES : ContractBase
    {
        /// <summary>
        /// Public backing fields for the lazy properties; each stays null until its property is
        /// first read.
        /// </summary>
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL;
        public TypedArgument<double> _Gdc_01246_28_SE_SIM_CONDUCTIVITY_VAL;
        public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<int> _Gdc_42218_32_EinheitLeitfhigkeit;
        public ConductivitySimulationValid_FormatInfo_ItemTypedArgument<int> _ConductivitySimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        
        /// <summary>
        /// Offset is the index of this structure's first slot in arguments. Nothing is indexed
        /// here, so an array too short for Offset + 4 only fails, with IndexOutOfRangeException,
        /// when the affected property is first read.
        /// </summary>
        public ConductivitySimulation_ES(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        
        public int Offset
        {
            get;
        }
        
        /// <summary>
        /// Builds the combo argument for slot Offset + 0. The first delegate maps a raw value to
        /// the first container item whose Value matches by EnumFieldConverter&lt;T&gt;.Equality,
        /// and gives null when none matches. The second delegate maps an item back through its int
        /// Value. One container instance backs both delegates and the list of allowed values.
        /// </summary>
        private Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL<T>()
        {
            Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo<T> enumContainer = new Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo<T>("gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL", this.Environment, this.TextResourceManager);
            return new Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<T>(
                        this.Arguments[this.Offset], 
                        this.TextResourceManager,
                        (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                        (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                        enumContainer.All);
        }
        
        /// <summary>
        /// The getter creates and caches the argument on first use. The setter copies value.Value
        /// into the cached argument instead of replacing it, so the instance handed out earlier
        /// stays the one in use.
        /// </summary>
        public Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL
        { get => _Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL ?? (_Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL = CreateGdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL<int>()); 
          set =>  _Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL.Value = value.Value; }
        
        /// <summary>
        /// Slot Offset + 1 carries a plain value with no combo items, so it is wrapped directly.
        /// </summary>
        private TypedArgument<T> CreateGdc_01246_28_SE_SIM_CONDUCTIVITY_VAL<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
        }
        
        public TypedArgument<double> Gdc_01246_28_SE_SIM_CONDUCTIVITY_VAL
        { get => _Gdc_01246_28_SE_SIM_CONDUCTIVITY_VAL ?? (_Gdc_01246_28_SE_SIM_CONDUCTIVITY_VAL = CreateGdc_01246_28_SE_SIM_CONDUCTIVITY_VAL<double>()); 
          set => _Gdc_01246_28_SE_SIM_CONDUCTIVITY_VAL.Value = value.Value; }
        
        /// <summary>
        /// Same pattern as the first slot, for Offset + 2; the name string is what the container
        /// passes to the EnumBase constructor.
        /// </summary>
        private Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<T> CreateGdc_42218_32_EinheitLeitfhigkeit<T>()
        {
            Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo<T> enumContainer = new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo<T>("gdc_42218_32_EinheitLeitfhigkeit", this.Environment, this.TextResourceManager);
            return new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<T>(
                        this.Arguments[this.Offset + 2], 
                        this.TextResourceManager,
                        (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                        (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                        enumContainer.All);
        }
        
        public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<int> Gdc_42218_32_EinheitLeitfhigkeit
        { get => _Gdc_42218_32_EinheitLeitfhigkeit ?? (_Gdc_42218_32_EinheitLeitfhigkeit = CreateGdc_42218_32_EinheitLeitfhigkeit<int>()); 
          set =>  _Gdc_42218_32_EinheitLeitfhigkeit.Value = value.Value; }
        
        /// <summary>
        /// Slot Offset + 3; for example, with Offset 10 this wraps Arguments[13].
        /// </summary>
        private ConductivitySimulationValid_FormatInfo_ItemTypedArgument<T> CreateConductivitySimulationValid<T>()
        {
            ConductivitySimulationValid_FormatInfo<T> enumContainer = new ConductivitySimulationValid_FormatInfo<T>("ConductivitySimulationValid", this.Environment, this.TextResourceManager);
            return new ConductivitySimulationValid_FormatInfo_ItemTypedArgument<T>(
                        this.Arguments[this.Offset + 3], 
                        this.TextResourceManager,
                        (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                        (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                        enumContainer.All);
        }
        
        public ConductivitySimulationValid_FormatInfo_ItemTypedArgument<int> ConductivitySimulationValid
        { get => _ConductivitySimulationValid ?? (_ConductivitySimulationValid = CreateConductivitySimulationValid<int>()); 
          set =>  _ConductivitySimulationValid.Value = value.Value; }
        
        /// <summary>
        /// Last slot, Offset + 4, so a structure at offset 10 spans Arguments[10] through
        /// Arguments[14].
        /// </summary>
        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            SimulationReadOnlyFalse_FormatInfo<T> enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", this.Environment, this.TextResourceManager);
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(
                        this.Arguments[this.Offset + 4], 
                        this.TextResourceManager,
                        (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
                        (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                        enumContainer.All);
        }
        
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        { get => _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>()); 
          set =>  _SimulationReadOnlyFalse.Value = value.Value; }
        
        /// <summary>
        /// Fixed at 5, matching the slots Offset through Offset + 4 used above; adding or removing
        /// a slot means changing this too.
        /// </summary>
        public int StructureLength
        {
            get 
            { 
                return 5; 
            }
        }
        
        /// <summary>
        /// Yields the five arguments in slot order through the properties, so enumerating it
        /// creates every wrapper not yet cached.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL; 
                yield return Gdc_01246_28_SE_SIM_CONDUCTIVITY_VAL; 
                yield return Gdc_42218_32_EinheitLeitfhigkeit; 
                yield return ConductivitySimulationValid; 
                yield return SimulationReadOnlyFalse; 
            }
        }

        /// <summary>
        /// Yields nothing: this structure contributes no text resources of its own.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}

#pragma warning disable 1591

using System.Linq;

namespace IFC400 {
    namespace ER0_0_1 {
        
        
        /// <summary>
        ///FlowVelocity_Measurement
        /// </summary>
        public class FlowVelocity_Measurement_ES : HMI.Core.ContractGeneration.ContractBase {
            
            public int Offset { get; }

            
            public FlowVelocity_Measurement_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                    base(arguments, environment, textResourceManager) {
                Offset = offset;
            }

            private HMI.Core.TypedArgument<T> CreateFlowVelocity_Measurement<T>()
            {
                return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 0], this.TextResourceManager);
            }
            
            public HMI.Core.TypedArgument<double> FlowVelocity_Measurement
            {
                get
                {
                    return (this._FlowVelocity_Measurement == null) ? (this._FlowVelocity_Measurement = this.CreateFlowVelocity_Measurement< double >()): (this._FlowVelocity_Measurement);
                }
                set
                {
                    this._FlowVelocity_Measurement.Value = value.Value;
                }
            }
            public HMI.Core.TypedArgument<double> _FlowVelocity_Measurement;

            /// <summary>
            ///Gdc_42202_32_EinheitGeschwindigkeit_Clone_0
            /// </summary>
            private Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42202_32_EinheitGeschwindigkeit_Clone_0<T>()
            {
                Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo<T> enumContainer;
                enumContainer = new Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo<T>("gdc_42202_32_EinheitGeschwindigkeit_Clone_0", this.Environment, this.TextResourceManager);
                return new Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager, ((HMI.Core.IArgument a, T v) => {
                        return enumContainer.All.FirstOrDefault(((Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)));
                    }), ((HMI.Core.IArgument a, Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
            
            }
            
            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42202_32_EinheitGeschwindigkeit_Clone_0
            {
                get
                {
                    return (this._Gdc_42202_32_EinheitGeschwindigkeit_Clone_0 == null) ? (this._Gdc_42202_32_EinheitGeschwindigkeit_Clone_0 = this.CreateGdc_42202_32_EinheitGeschwindigkeit_Clone_0< int >()): (this._Gdc_42202_32_EinheitGeschwindigkeit_Clone_0);
                }
                set
                {
                    this._Gdc_42202_32_EinheitGeschwindigkeit_Clone_0.Value = value.Value;
                }
            }
            public Gdc_42202_32_EinheitGeschwindigkeit_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42202_32_EinheitGeschwindigkeit_Clone_0;

            /// <summary>
            ///Gdc_33161_32_SE_FLOW_LIMIT_MIN
            /// </summary>
            private HMI.Core.TypedArgument<T> CreateGdc_33161_32_SE_FLOW_LIMIT_MIN<T>()
            {
                return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
            }
            
            public HMI.Core.TypedArgument<double> Gdc_33161_32_SE_FLOW_LIMIT_MIN
            {
                get
                {
                    return (this._Gdc_33161_32_SE_FLOW_LIMIT_MIN == null) ? (this._Gdc_33161_32_SE_FLOW_LIMIT_MIN = this.CreateGdc_33161_32_SE_FLOW_LIMIT_MIN< double >()): (this._Gdc_33161_32_SE_FLOW_LIMIT_MIN);
                }
                set
                {
                    this._Gdc_33161_32_SE_FLOW_LIMIT_MIN.Value = value.Value;
                }
            }
            public HMI.Core.TypedArgument<double> _Gdc_33161_32_SE_FLOW_LIMIT_MIN;

            /// <summary>
            ///Gdc_33160_32_SE_FLOW_LIMIT_MAX
            /// </summary>
            private HMI.Core.TypedArgument<T> CreateGdc_33160_32_SE_FLOW_LIMIT_MAX<T>()
            {
                return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
            }
            
            public HMI.Core.TypedArgument<double> Gdc_33160_32_SE_FLOW_LIMIT_MAX
            {
                get
                {
                    return (this._Gdc_33160_32_SE_FLOW_LIMIT_MAX == null) ? (this._Gdc_33160_32_SE_FLOW_LIMIT_MAX = this.CreateGdc_33160_32_SE_FLOW_LIMIT_MAX< double >()): (this._Gdc_33160_32_SE_FLOW_LIMIT_MAX);
                }
                set
                {
                    this._Gdc_33160_32_SE_FLOW_LIMIT_MAX.Value = value.Value;
                }
            }
            public HMI.Core.TypedArgument<double> _Gdc_33160_32_SE_FLOW_LIMIT_MAX;

            /// <summary>
            ///FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask
            /// </summary>
            private FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateFlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask<T>()
            {
                FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> enumContainer;

                enumContainer = new FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask", this.Environment, this.TextResourceManager);
                return new FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager, ((HMI.Core.IArgument a, T v) => {
                        return enumContainer.All.FirstOrDefault(((FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)));
                    }), ((HMI.Core.IArgument a, FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
            }

            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask {
                get {
                    return (this._FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask == null) ? (this._FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask = this.CreateFlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask<int>()) : (this._FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask);
                }
                set {
                    this._FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value;
                }
            }
            public FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask;

    
            public int StructureLength {
                get {
                    return 5;
                }
            }

    
            public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
                get {
                    yield return this.FlowVelocity_Measurement;
                    yield return this.Gdc_42202_32_EinheitGeschwindigkeit_Clone_0;
                    yield return this.Gdc_33161_32_SE_FLOW_LIMIT_MIN;
                    yield return this.Gdc_33160_32_SE_FLOW_LIMIT_MAX;
                    yield return this.FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask;
                }
            }

            public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
                get {
                    yield break;
                }
            }
        }
    }
}
#pragma warning restore 1591

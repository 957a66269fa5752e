/*
 * Wraps five consecutive entries of a shared argument array as typed properties for a flow
 * velocity simulation block, starting at the index passed in as offset. Four entries are combo
 * arguments whose raw int value is matched against a per-property enum container, and one is a
 * plain double argument. Each property builds its wrapper on first read and caches it. Its setter
 * copies only the Value of the supplied argument into that cached wrapper. ClassArguments returns
 * the five wrappers in the same order as their offsets, and StructureLength reports that count.
 */
using ComponentsGC = Components;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace IFC400.ER0_0_1
{
    public class FlowVelocitySimulation_ES : HMI.Core.ContractGeneration.ContractBase
    {
        #region Private fields

        /// <summary>
        /// Backing fields for the wrappers that are built on demand; each stays null until its
        /// property getter first runs.
        /// </summary>
        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL;
        public HMI.Core.TypedArgument<double> _Gdc_01252_28_SE_SIM_FLOW_SPEED_VAL;
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<int> _Gdc_42202_32_EinheitGeschwindigkeit;
        public FlowVelocitySimulationValid_FormatInfo_ItemTypedArgument<int> _FlowVelocitySimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

        #endregion
        #region Constructors

        /// <summary>
        /// Index of this block's first entry in Arguments. The properties read Arguments[Offset +
        /// 0] through Arguments[Offset + 4], so with Offset 10 they use entries 10 to 14.
        /// </summary>
        public int Offset { get; }
        public FlowVelocitySimulation_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #endregion
        #region Public properties

        /// <summary>
        /// Builds the combo wrapper for entry Offset + 0, with a fresh enum container supplying the
        /// member list. The first conversion maps a raw T to the first member in All for which
        /// EnumFieldConverter&lt;T&gt;.Equality(v, e.Value) holds, e.Value being the member's int
        /// Value. The second turns a chosen member's int Value back into T through ConvertFrom. If
        /// no member matches, FirstOrDefault yields null.
        /// </summary>
        Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01251_28_SE_SIM_FLOW_SPEED_CTRL<T>()
        {
            var enumContainer = new Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo<T>("gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL", Environment, TextResourceManager);

            return new Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_ItemTypedArgument<T>(
                            Arguments[Offset + 0]
                            , TextResourceManager
                            , new HMI.Core.TypedArgumentConversion<T, Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>>(
                                    (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
                            )
                            , new HMI.Core.TypedArgumentConversion<Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_Item<T>, T>(
                                    (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)
                            )
                            , enumContainer.All
            );
        }
        public Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL
        {
            get
            {
                // Instantiates the generic creator with int and caches the result, so the enum
                // container and wrapper are built once per instance.
                return _Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL ?? (_Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL = CreateGdc_01251_28_SE_SIM_FLOW_SPEED_CTRL<int>());
            }
            // Keeps the cached wrapper and copies only the raw Value across, casting both sides to
            // TypedArgument<int>, so references already handed out remain the same object.
            set
            {
                ((HMI.Core.TypedArgument<int>)_Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// The double entry has no fixed choices, so it is wrapped as a plain
        /// TypedArgument&lt;T&gt; over Arguments[Offset + 1], with no conversions or member list.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_01252_28_SE_SIM_FLOW_SPEED_VAL<T>()
        {
            return new HMI.Core.TypedArgument<T>(
                            Arguments[Offset + 1]
                            , TextResourceManager
            );
        }
        public HMI.Core.TypedArgument<double> Gdc_01252_28_SE_SIM_FLOW_SPEED_VAL
        {
            get
            {
                return _Gdc_01252_28_SE_SIM_FLOW_SPEED_VAL ?? (_Gdc_01252_28_SE_SIM_FLOW_SPEED_VAL = CreateGdc_01252_28_SE_SIM_FLOW_SPEED_VAL<double>());
            }
            set
            {
                // Assigns the other argument's Value into the cached wrapper instead of replacing
                // the wrapper.
                _Gdc_01252_28_SE_SIM_FLOW_SPEED_VAL.Value = value.Value;
            }
        }

        /// <summary>
        /// Same pattern as the first combo creator, bound to entry Offset + 2 and its own enum
        /// container name.
        /// </summary>
        Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<T> CreateGdc_42202_32_EinheitGeschwindigkeit<T>()
        {
            var enumContainer = new Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo<T>("gdc_42202_32_EinheitGeschwindigkeit", Environment, TextResourceManager);

            return new Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<T>(
                            Arguments[Offset + 2]
                            , TextResourceManager
                            , new HMI.Core.TypedArgumentConversion<T, Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>>(
                                    (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
                            )
                            , new HMI.Core.TypedArgumentConversion<Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>, T>(
                                    (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)
                            )
                            , enumContainer.All
            );
        }
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<int> Gdc_42202_32_EinheitGeschwindigkeit
        {
            get
            {
                return _Gdc_42202_32_EinheitGeschwindigkeit ?? (_Gdc_42202_32_EinheitGeschwindigkeit = CreateGdc_42202_32_EinheitGeschwindigkeit<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)_Gdc_42202_32_EinheitGeschwindigkeit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Same pattern for entry Offset + 3. This container offers two members, so a raw value
        /// matching neither maps to null.
        /// </summary>
        FlowVelocitySimulationValid_FormatInfo_ItemTypedArgument<T> CreateFlowVelocitySimulationValid<T>()
        {
            var enumContainer = new FlowVelocitySimulationValid_FormatInfo<T>("FlowVelocitySimulationValid", Environment, TextResourceManager);

            return new FlowVelocitySimulationValid_FormatInfo_ItemTypedArgument<T>(
                            Arguments[Offset + 3]
                            , TextResourceManager
                            , new HMI.Core.TypedArgumentConversion<T, FlowVelocitySimulationValid_FormatInfo_Item<T>>(
                                    (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
                            )
                            , new HMI.Core.TypedArgumentConversion<FlowVelocitySimulationValid_FormatInfo_Item<T>, T>(
                                    (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)
                            )
                            , enumContainer.All
            );
        }
        public FlowVelocitySimulationValid_FormatInfo_ItemTypedArgument<int> FlowVelocitySimulationValid
        {
            get
            {
                return _FlowVelocitySimulationValid ?? (_FlowVelocitySimulationValid = CreateFlowVelocitySimulationValid<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)_FlowVelocitySimulationValid).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Same pattern for entry Offset + 4, with the SimulationReadOnlyFalse container.
        /// </summary>
        SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);

            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(
                            Arguments[Offset + 4]
                            , TextResourceManager
                            , new HMI.Core.TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>(
                                    (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))
                            )
                            , new HMI.Core.TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T>(
                                    (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)
                            )
                            , enumContainer.All
            );
        }
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get
            {
                return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)_SimulationReadOnlyFalse).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Number of entries this block occupies in Arguments: the highest offset used plus one
        /// (Offset + 4 gives 5 entries).
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// Reading this sequence calls each getter, so enumerating it creates any wrapper not yet
        /// built. The yield order matches offsets 0 to 4.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                {
                    yield return Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL;
                    yield return Gdc_01252_28_SE_SIM_FLOW_SPEED_VAL;
                    yield return Gdc_42202_32_EinheitGeschwindigkeit;
                    yield return FlowVelocitySimulationValid;
                    yield return SimulationReadOnlyFalse;
                }
            }
        }

        /// <summary>
        /// Yields nothing, so this block contributes no text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
}

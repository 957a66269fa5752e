/*
 * Maps a block of five consecutive entries of a shared argument array to typed properties,
 * starting at Offset. Each property builds its typed argument on first read through a matching
 * Create method and binds it to Arguments[Offset + n]. For the three choice-list properties,
 * Create also builds a fresh FormatInfo container. That container's All list serves both the
 * conversions between raw values and items and the list of allowed values. Setters copy only the
 * Value into the argument already bound to its slot. ClassArguments enumerates all five in slot
 * order, and StructureLength reports how many slots the block occupies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace IFC400.ER0_0_1
{
    public class MassFlowSimulation_ES : ContractBase
    {
        /// <summary>
        /// Index of this block's first slot in Arguments, set once in the constructor; with Offset
        /// 10 the five properties bind to Arguments[10] through Arguments[14].
        /// </summary>
        public int Offset { get;}

        #region fields

        #region Arguments
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01257_28_SE_SIM_MASSFLOW_CTRL
        {
            get
            {
                // Created on first read, so the argument binds to Arguments using the Offset set
                // at construction; later reads return the same instance.
                return _Gdc_01257_28_SE_SIM_MASSFLOW_CTRL ?? (_Gdc_01257_28_SE_SIM_MASSFLOW_CTRL = CreateGdc_01257_28_SE_SIM_MASSFLOW_CTRL<int>());
            }
            // Keeps the existing instance, which stays bound to its slot, and only copies the
            // incoming Value into it, after casting both sides to TypedArgument<int>.
            set
            {
                ((TypedArgument<int>)_Gdc_01257_28_SE_SIM_MASSFLOW_CTRL).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Backing cache for the property, null until the getter first runs.
        /// </summary>
        public Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01257_28_SE_SIM_MASSFLOW_CTRL = null;

        /// <summary>
        /// Generic in T, but the property instantiates it with int, so raw values compared and
        /// returned here are ints.
        /// </summary>
        Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01257_28_SE_SIM_MASSFLOW_CTRL<T>()
        {
            // A new container per call; both conversions below close over it, so they search the
            // same item instances that are passed as allValues.
            var enumContainer = new Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo<T>("gdc_01257_28_SE_SIM_MASSFLOW_CTRL", Environment, TextResourceManager);

            return new Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<T>
              (
                Arguments[Offset + 0], 
                TextResourceManager, 
                new TypedArgumentConversion<T, Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>>((IArgument a, T v) =>
                    enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T>, T>((IArgument a, Gdc_01257_28_SE_SIM_MASSFLOW_CTRL_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                 enumContainer.All
              );
        }
        #endregion Arguments
        #region Arguments
       
        public TypedArgument<double> Gdc_01258_28_SE_SIM_MASSFLOW_VAL
        {
            get
            {
                // Plain numeric slot with no choice list, bound to Arguments[Offset + 1] on first
                // read.
                return _Gdc_01258_28_SE_SIM_MASSFLOW_VAL ?? (_Gdc_01258_28_SE_SIM_MASSFLOW_VAL = CreateGdc_01258_28_SE_SIM_MASSFLOW_VAL<double>());
            }
            set
            {
                // As with the choice properties, only Value is copied into the existing instance
                // bound to slot Offset + 1.
                _Gdc_01258_28_SE_SIM_MASSFLOW_VAL.Value = value.Value;
            }
        }

        public TypedArgument<double> _Gdc_01258_28_SE_SIM_MASSFLOW_VAL = null;

        TypedArgument<T> CreateGdc_01258_28_SE_SIM_MASSFLOW_VAL<T>()
        {
            return new TypedArgument<T>
              (
                Arguments[Offset + 1], 
                TextResourceManager
              );
        }
        #endregion Arguments
#region Arguments
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<int> Gdc_42210_32_EinheitMassendurchfluss
        {
            get
            {
                return _Gdc_42210_32_EinheitMassendurchfluss ?? (_Gdc_42210_32_EinheitMassendurchfluss = CreateGdc_42210_32_EinheitMassendurchfluss<int>());
            }
            set
            {
                ((TypedArgument<int>)_Gdc_42210_32_EinheitMassendurchfluss).Value = ((TypedArgument<int>)value).Value;
            }
        }

        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<int> _Gdc_42210_32_EinheitMassendurchfluss = null;

        Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T> CreateGdc_42210_32_EinheitMassendurchfluss<T>()
        {
            // Same pattern as the first choice argument, with its own container and slot Offset +
            // 2.
            var enumContainer = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo<T>("gdc_42210_32_EinheitMassendurchfluss", Environment, TextResourceManager);

            return new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T>
              (
                Arguments[Offset + 2], 
                TextResourceManager, 
                new TypedArgumentConversion<T, Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>>((IArgument a, T v) =>
                    enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>, T>((IArgument a, Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                 enumContainer.All
              );
        }
        #endregion Arguments
        #region Arguments
        public MassFlowSimulationValid_FormatInfo_ItemTypedArgument<int> MassFlowSimulationValid
        {
            get
            {
                return _MassFlowSimulationValid ?? (_MassFlowSimulationValid = CreateMassFlowSimulationValid<int>());
            }
            set
            {
                ((TypedArgument<int>)_MassFlowSimulationValid).Value = ((TypedArgument<int>)value).Value;
            }
        }

        public MassFlowSimulationValid_FormatInfo_ItemTypedArgument<int> _MassFlowSimulationValid = null;

        MassFlowSimulationValid_FormatInfo_ItemTypedArgument<T> CreateMassFlowSimulationValid<T>()
        {
            // Same pattern again, using its own container and slot Offset + 3.
            var enumContainer = new MassFlowSimulationValid_FormatInfo<T>("MassFlowSimulationValid", Environment, TextResourceManager);

            return new MassFlowSimulationValid_FormatInfo_ItemTypedArgument<T>
              (
                Arguments[Offset + 3], 
                TextResourceManager, 
                new TypedArgumentConversion<T, MassFlowSimulationValid_FormatInfo_Item<T>>((IArgument a, T v) =>
                    enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<MassFlowSimulationValid_FormatInfo_Item<T>, T>((IArgument a, MassFlowSimulationValid_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                 enumContainer.All
              );
        }
        #endregion Arguments
        #region Arguments
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get
            {
                return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
            }
            set
            {
                ((TypedArgument<int>)_SimulationReadOnlyFalse).Value = ((TypedArgument<int>)value).Value;
            }
        }

        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse = null;

        SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            // Same pattern for the last slot, Offset + 4.
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);

            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>
              (
                Arguments[Offset + 4], 
                TextResourceManager, 
                new TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((IArgument a, T v) =>
                    enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T>((IArgument a, SimulationReadOnlyFalse_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                 enumContainer.All
              );
        }
        #endregion Arguments
        #endregion fields

        #region Constructor

        /// <summary>
        /// Only stores the offset; no argument object is created here, since each is built on its
        /// property's first read.
        /// </summary>
        public MassFlowSimulation_ES(IArgument [] arguments , IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments,environment,textResourceManager)
        {
            Offset = offset;
        }

        #endregion Constructor

        #region properties

		/// <summary>
		/// Fixed at 5, matching the slots Offset + 0 through Offset + 4 that the properties read.
		/// </summary>
		public int StructureLength 
        {
            get
            {
                return 5; 
            }
        }

        /// <summary>
        /// Reading this sequence creates any argument not yet built and yields them in slot order,
        /// Offset + 0 to Offset + 4.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get 
            {
                    yield return Gdc_01257_28_SE_SIM_MASSFLOW_CTRL;
                    yield return Gdc_01258_28_SE_SIM_MASSFLOW_VAL;
                    yield return Gdc_42210_32_EinheitMassendurchfluss;
                    yield return MassFlowSimulationValid;
                    yield return SimulationReadOnlyFalse;
                    }
        }        
        /// <summary>
        /// Yields an empty sequence, so this contract contributes no text resources of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
	        }
        }

        #endregion properties
    }
}

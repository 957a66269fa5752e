/*
 * Maps seven consecutive entries of the contract's arguments, starting at Offset, onto typed
 * simulation fields: an enable combo, a simulated value, a minimum and a maximum range, a unit
 * combo, a validity combo and a read-only combo. For each field, a generic factory binds
 * Arguments[Offset + n]. For combo fields it also creates a fresh enumeration container, whose All
 * sequence serves both to find the item matching a raw value and as the list of allowed items.
 * Each public property creates its int or double instance on first read and caches it.
 * ClassArguments yields the seven in slot order, matching StructureLength. The ISimulationArgs
 * members hand out the same cached objects, except SimulatedValue, which builds a new double-typed
 * wrapper over slot 1 on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using MFC400S.ER2_0_2;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Impementation of the structure MFC400S_PulseOutputASim.
    /// Pulse Output A Sim.
    /// </summary>
    public class PulseOutputASim_struct : HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
    {
        /// <summary>
        /// constructor of the PulseOutputASim_struct
        /// </summary>
        /// <param name="arguments">arguments of the contract</param>
        /// <param name="environment">environment of the contract</param>
        /// <param name="textResourceManager">textresource manager for the contract</param>
        /// <param name="offset">offset of the structure</param>
        public PulseOutputASim_struct(IArgument [] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Offset is the index of this structure's first entry in Arguments, so Arguments must
            // hold at least Offset + 7 entries for every factory to find its slot.
            this.Offset = offset;
        }

        /// <summary>the offset of the structure</summary>
        public int Offset { get; }

        /// <summary>
        ///  Sim Enable
        /// </summary>
        private PulseOutputASimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            // A new container is built on each call and captured by the lookup lambda, so this
            // argument's items come only from this container.
            var container = new PulseOutputASimfmtInfEnabled<T>("PulseOutputASimEnabled", Environment, TextResourceManager);
            // The first delegate maps a raw value v to the first item whose Value equals v under
            // EnumFieldConverter<T>.Equality, or to null when none matches. For example, a raw 1
            // selects the item whose Value is 1. The second delegate maps an item back to its
            // Value converted to T.
            var arg = new PulseOutputASimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager, (a,v) => {
                return container.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }, (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), container.All);
            
            return arg;
        }

        public PulseOutputASimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable = null;

        /// <summary>
        ///  Sim Enable
        /// </summary>
        public PulseOutputASimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get
            {
                // The argument is created with T = int on first read, and every later read returns
                // that same instance.
                if (_VarSimEnable == null) _VarSimEnable = this.CreateVarSimEnable<int>();
                return _VarSimEnable;
            }
            set 
            {
                // Only the Value is copied into this structure's own cached argument, so it stays
                // bound to slot Offset + 0 rather than being replaced. Passing null throws
                // NullReferenceException.
                VarSimEnable.Value = value.Value;
            }
        }

        /// <summary>
        ///  Sim Value
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarSimValue<T>()
        {
            // Slot 1 has no combo conversion. The same slot is wrapped as int by VarSimValue and
            // as double by SimulatedValue.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public HMI.Core.TypedArgument<int> _VarSimValue = null;

        /// <summary>
        ///  Sim Value
        /// </summary>
        public HMI.Core.TypedArgument<int> VarSimValue
        {
            get
            {
                if (_VarSimValue == null) _VarSimValue = this.CreateVarSimValue<int>();
                return _VarSimValue;
            }
            set 
            {
                VarSimValue.Value = value.Value;
            }
        }

        /// <summary>
        ///  Sim Min Range
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
        {
            // The minimum range, slot 2, is exposed as double through VarMinRange.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _VarMinRange = null;

        /// <summary>
        ///  Sim Min Range
        /// </summary>
        public HMI.Core.TypedArgument<double> VarMinRange
        {
            get
            {
                if (_VarMinRange == null) _VarMinRange = this.CreateVarMinRange<double>();
                return _VarMinRange;
            }
            set 
            {
                VarMinRange.Value = value.Value;
            }
        }

        /// <summary>
        ///  SimMaxRange
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
        {
            // The maximum range, slot 3, is also exposed as double.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _VarMaxRange = null;

        /// <summary>
        ///  SimMaxRange
        /// </summary>
        public HMI.Core.TypedArgument<double> VarMaxRange
        {
            get
            {
                if (_VarMaxRange == null) _VarMaxRange = this.CreateVarMaxRange<double>();
                return _VarMaxRange;
            }
            set 
            {
                VarMaxRange.Value = value.Value;
            }
        }

        /// <summary>
        ///  Sim Unit
        /// </summary>
        private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            // The unit uses the same lookup pattern, but over the Format_gdc_42186_32 container
            // and slot 4.
            var container = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
            var arg = new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a,v) => {
                return container.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }, (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), container.All);
            
            return arg;
        }

        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit = null;

        /// <summary>
        ///  Sim Unit
        /// </summary>
        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
        {
            get
            {
                if (_VarUnit == null) _VarUnit = this.CreateVarUnit<int>();
                return _VarUnit;
            }
            set 
            {
                VarUnit.Value = value.Value;
            }
        }

        /// <summary>
        ///  Sim Valid
        /// </summary>
        private PulseOutputASimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            var container = new PulseOutputASimfmtInfValid<T>("PulseOutputASimValid", Environment, TextResourceManager);
            // Slot 5 holds the validity code, which is looked up in its own container just as the
            // enable flag is.
            var arg = new PulseOutputASimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a,v) => {
                return container.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }, (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), container.All);
            
            return arg;
        }

        public PulseOutputASimfmtInfValid_ItemTypedArgument<int> _VarValid = null;

        /// <summary>
        ///  Sim Valid
        /// </summary>
        public PulseOutputASimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get
            {
                if (_VarValid == null) _VarValid = this.CreateVarValid<int>();
                return _VarValid;
            }
            set 
            {
                VarValid.Value = value.Value;
            }
        }

        /// <summary>
        ///  Sim Read Only
        /// </summary>
        private PulseOutputASimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            var container = new PulseOutputASimReadOnly<T>("PulseOutputASimReadOnly", Environment, TextResourceManager);
            // Slot 6 holds the read-only flag, with the same first-match lookup.
            var arg = new PulseOutputASimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a,v) => {
                return container.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value));
            }, (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value), container.All);
            
            return arg;
        }

        public PulseOutputASimReadOnly_ItemTypedArgument<int> _VarReadOnly = null;

        /// <summary>
        ///  Sim Read Only
        /// </summary>
        public PulseOutputASimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get
            {
                if (_VarReadOnly == null) _VarReadOnly = this.CreateVarReadOnly<int>();
                return _VarReadOnly;
            }
            set 
            {
                VarReadOnly.Value = value.Value;
            }
        }
    

        /// <summary>
        /// length of the structure
        /// </summary>
        public int StructureLength
        {
            get
            {
                // 7 counts the slots Offset + 0 through Offset + 6 used by the factories and
                // yielded by ClassArguments. A change to the slot layout must update all three
                // together.
                return 7;
            }
        }

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The order follows the slot index, 0 through 6. Reading this sequence creates and
                // caches any argument not yet built.
                yield return this.VarSimEnable;
                yield return this.VarSimValue;
                yield return this.VarMinRange;
                yield return this.VarMaxRange;
                yield return this.VarUnit;
                yield return this.VarValid;
                yield return this.VarReadOnly;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // The structure contributes no text resources of its own, so this yields an empty
                // sequence.
                yield break;
            }
        }
        #region METHODS FROM INTERFACE SimulationService.Contract.GDC.ISimulationArgs

        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled
        {
            get
            {
                // This returns the cached int-typed enable argument itself, so changes made
                // through the interface are seen by VarSimEnable.
                return this.VarSimEnable;
            }
        }

        public HMI.Core.TypedArgument<double> SimulatedValue
        {
            get
            {
                // Nothing is cached here: each read wraps slot 1 in a new TypedArgument<double>,
                // separate from the int-typed VarSimValue instance.
                return this.CreateVarSimValue<double>();
            }
        }

        public HMI.Core.TypedArgument<double> SimulationMinRange
        {
            get
            {
                return this.VarMinRange;
            }
        }

        public HMI.Core.TypedArgument<double> SimulationMaxRange
        {
            get
            {
                return this.VarMaxRange;
            }
        }

        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit
        {
            get
            {
                return this.VarUnit;
            }
        }

        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid
        {
            get
            {
                return this.VarValid;
            }
        }

        /// <summary>
        /// This returns the lazily evaluated ClassArguments sequence, so the seven arguments are
        /// created only as it is enumerated.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            return this.ClassArguments;
        }

        /// <summary>
        /// An explicit implementation is used because the public VarReadOnly already has this name
        /// with the concrete type. Interface callers get the same cached object typed as the combo
        /// interface.
        /// </summary>
        IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly
        {
            get
            {
                return this.VarReadOnly;
            }
        }

        public IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue { get; }
        #endregion
    }
}

/*
 * Maps one simulation record of seven consecutive arguments, starting at Offset in Arguments, to
 * typed properties and exposes them through ISimulationArgs. Each property builds its typed
 * argument on first read through a Create method that picks slot Offset+n. For enumerated slots,
 * that method also builds a fresh container whose All list drives the mapping between values and
 * items. ClassArguments and GetReadableArgs return the seven in slot order. Most ISimulationArgs
 * members return the same cached objects, while SimulatedValue and SimulatedComboValue give other
 * typed views of the slot at Offset+1.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using SimulationService.Contract.GDC;
using Components.Contract;

namespace MFC400S.ER2_0_2{
    public class StatusOutputASim_struct : ContractBase, ISimulationArgs{
        public StatusOutputASimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public FmtInfgdc_06689_28_ItemTypedArgument<int> _VarSimValue;
        public TypedArgument<double> _VarMinRange;
        public TypedArgument<double> _VarMaxRange;
        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
        public StatusOutputASimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public StatusOutputASimReadOnly_ItemTypedArgument<int> _VarReadOnly;

        /// <summary>
        /// Index of this record's first slot; with Offset = 10 the record uses slots 10 to 16,
        /// matching StructureLength 7.
        /// </summary>
        public Int32 Offset{get;}

        /// <summary>
        /// No bounds are checked here; each slot is indexed only when its property is first read.
        /// </summary>
        public StatusOutputASim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager,Int32 offset) : base(arguments, environment, textResourceManager){
            Offset = offset;
        }

        private StatusOutputASimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>() {
            var enumContainer = new StatusOutputASimfmtInfEnabled<T>("StatusOutputASimEnabled", Environment, TextResourceManager);
            // The first lambda maps a raw value to the first item whose Value matches by
            // EnumFieldConverter<T>.Equality, giving null when none matches. The second maps an
            // item back to T from its int Value.
            return new StatusOutputASimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        /// <summary>
        /// The setter copies only the raw Value of the given argument into the cached one, so the
        /// object and slot stay the same. It writes through the backing field, so the getter must
        /// have run first.
        /// </summary>
        public StatusOutputASimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable { get => _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>()); set { ((TypedArgument<int>)_VarSimEnable).Value = ((TypedArgument<int>)value).Value; } }
        private FmtInfgdc_06689_28_ItemTypedArgument<T> CreateVarSimValue<T>() {
            // Each call builds a new container, so arguments from separate calls do not share
            // items.
            var enumContainer = new FmtInfgdc_06689_28<T>("gdc_06689_28", Environment, TextResourceManager);
            return new FmtInfgdc_06689_28_ItemTypedArgument<T>(Arguments[Offset+1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_06689_28_ItemTypedArgument<int> VarSimValue { get => _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>()); set { ((TypedArgument<int>)_VarSimValue).Value = ((TypedArgument<int>)value).Value; } }
        private TypedArgument<T> CreateVarMinRange<T>() {
            // A plain slot with no item list; VarMinRange reads Offset+2 as double, and
            // VarMaxRange reads Offset+3 the same way.
            return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
        }
        public TypedArgument<double> VarMinRange { get => _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>()); set { _VarMinRange.Value = value.Value; } }
        private TypedArgument<T> CreateVarMaxRange<T>() {
            return new TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
        }
        public TypedArgument<double> VarMaxRange { get => _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>()); set { _VarMaxRange.Value = value.Value; } }
        private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>() {
            var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
            return new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset+4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit { get => _VarUnit ?? (_VarUnit = CreateVarUnit<int>()); set { ((TypedArgument<int>)_VarUnit).Value = ((TypedArgument<int>)value).Value; } }
        private StatusOutputASimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>() {
            var enumContainer = new StatusOutputASimfmtInfValid<T>("StatusOutputASimValid", Environment, TextResourceManager);
            return new StatusOutputASimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset+5], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public StatusOutputASimfmtInfValid_ItemTypedArgument<int> VarValid { get => _VarValid ?? (_VarValid = CreateVarValid<int>()); set { ((TypedArgument<int>)_VarValid).Value = ((TypedArgument<int>)value).Value; } }
        private StatusOutputASimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>() {
            var enumContainer = new StatusOutputASimReadOnly<T>("StatusOutputASimReadOnly", Environment, TextResourceManager);
            return new StatusOutputASimReadOnly_ItemTypedArgument<T>(Arguments[Offset+6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public StatusOutputASimReadOnly_ItemTypedArgument<int> VarReadOnly { get => _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>()); set { ((TypedArgument<int>)_VarReadOnly).Value = ((TypedArgument<int>)value).Value; } }

        /// <summary>
        /// Fixed count of slots this record spans: the highest offset used, 6, plus one.
        /// </summary>
        public int StructureLength => 7;

        /// <summary>
        /// Reading each property here creates any argument not yet built, so one full enumeration
        /// builds all seven, from Offset to Offset+6.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return VarSimEnable;
                yield return VarSimValue;
                yield return VarMinRange;
                yield return VarMaxRange;
                yield return VarUnit;
                yield return VarValid;
                yield return VarReadOnly;
                yield break;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Empty sequence: this record adds no text resources of its own.
                yield break;
            }
        }
            
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled => VarSimEnable;
        /// <summary>
        /// Not cached: every read calls CreateVarSimValue&lt;double&gt;, which builds a new
        /// container and argument over slot Offset+1, separate from the int-typed VarSimValue.
        /// </summary>
        public TypedArgument<double> SimulatedValue => CreateVarSimValue<double>();
        public TypedArgument<double> SimulationMinRange => VarMinRange;
        public TypedArgument<double> SimulationMaxRange => VarMaxRange;
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit => VarUnit;
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid => VarValid;

        public IEnumerable<IArgument> GetReadableArgs() {
            return ClassArguments;
        }
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly => VarReadOnly;
        /// <summary>
        /// Starts from the cached int-typed VarSimValue viewed through its interface, then passes
        /// it to Cast&lt;int, long&gt; instead of building a new argument.
        /// </summary>
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue => ((IComboTypedArgument<int, IStandardComboMember<int>>)VarSimValue).Cast<int, long>(); 
    }

}

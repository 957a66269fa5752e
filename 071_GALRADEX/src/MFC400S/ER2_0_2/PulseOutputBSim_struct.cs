/*
 * Presents seven consecutive entries of a shared argument array as named, typed simulation fields,
 * starting at Offset. Each field is built on first read by its Create method, which wraps
 * Arguments[Offset + k] for k from 0 to 6. For the enum-valued fields, the Create method also
 * builds an item container and two delegates that map raw values to items and back. ClassArguments
 * yields the seven fields in that same order. The ISimulationArgs members mostly return these
 * cached fields under other names.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class PulseOutputBSim_struct : ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
    {
		/// <summary>
		/// Each backing field stays null until its property is first read.
		/// </summary>
		public PulseOutputBSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
		public HMI.Core.TypedArgument<int> _VarSimValue;
		public HMI.Core.TypedArgument<double> _VarMinRange;
		public HMI.Core.TypedArgument<double> _VarMaxRange;
		public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
		public PulseOutputBSimfmtInfValid_ItemTypedArgument<int> _VarValid;
		public PulseOutputBSimReadOnly_ItemTypedArgument<int> _VarReadOnly;

        public int Offset { get; }
        /// <summary>
        /// offset is the index of the first of the seven entries. Arguments must hold at least
        /// offset + 7 entries, otherwise creating the last fields fails on the index.
        /// </summary>
        public PulseOutputBSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
			Offset = offset;
        }

		private PulseOutputBSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
		{
			var enumContainer = new PulseOutputBSimfmtInfEnabled<T>("PulseOutputBSimEnabled", Environment, TextResourceManager);
			// toComboMember returns the first container item whose Value equals the raw value v
			// under EnumFieldConverter<T>.Equality, and null when none matches. fromComboMember
			// converts the chosen item's Value back to T. For example, raw value 1 selects the
			// item whose Value is 1.
			return new PulseOutputBSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public PulseOutputBSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
		{
			get { return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>()); }
			// The setter copies only value.Value into the field already created, so the property
			// must have been read once before it is assigned.
			set { _VarSimEnable.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreateVarSimValue<T>()
		{
			// With Offset 10 the simulated value is Arguments[11], and the whole structure spans
			// indexes 10 to 16.
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public HMI.Core.TypedArgument<int> VarSimValue
		{
			get { return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>()); }
			set { _VarSimValue.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}
		public HMI.Core.TypedArgument<double> VarMinRange
		{
			get { return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>()); }
			set { _VarMinRange.Value = value.Value; }
		}

		private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}
		public HMI.Core.TypedArgument<double> VarMaxRange
		{
			get { return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>()); }
			set { _VarMaxRange.Value = value.Value; }
		}

		private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
		{
			var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
			// Same pattern as the enable field, but over the Format_gdc_42186_32 items at Offset +
			// 4.
			return new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
		{
			get { return _VarUnit ?? (_VarUnit = CreateVarUnit<int>()); }
			set { _VarUnit.Value = value.Value; }
		}

		private PulseOutputBSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
		{
			var enumContainer = new PulseOutputBSimfmtInfValid<T>("PulseOutputBSimValid", Environment, TextResourceManager);
			return new PulseOutputBSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public PulseOutputBSimfmtInfValid_ItemTypedArgument<int> VarValid
		{
			get { return _VarValid ?? (_VarValid = CreateVarValid<int>()); }
			set { _VarValid.Value = value.Value; }
		}

		private PulseOutputBSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
		{
			var enumContainer = new PulseOutputBSimReadOnly<T>("PulseOutputBSimReadOnly", Environment, TextResourceManager);
			// The read-only flag is the last entry of the block, at Offset + 6.
			return new PulseOutputBSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
		}
		public PulseOutputBSimReadOnly_ItemTypedArgument<int> VarReadOnly
		{
			get { return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>()); }
			set { _VarReadOnly.Value = value.Value; }
		}

        public int StructureLength
        {
            // Equals the number of offsets used above, Offset + 0 through Offset + 6.
            get { return 7; }
        }

        public IEnumerable<IArgument> ClassArguments 
        { 
            get 
            { 
				// Reading each property here creates any field not yet built, so enumerating this
				// sequence fills all seven caches in array order.
				yield return VarSimEnable;
				yield return VarSimValue;
				yield return VarMinRange;
				yield return VarMaxRange;
				yield return VarUnit;
				yield return VarValid;
				yield return VarReadOnly;
            }
        }

        public IEnumerable<ITextResource> TextResources 
        { 
            get 
            { 
                // The sequence is empty; this structure adds no text resources of its own.
                yield break; 
            } 
        }

		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled {
			get { return VarSimEnable; }
		}

		public HMI.Core.TypedArgument<double> SimulatedValue {
			// Unlike the other members, this builds a new double-typed wrapper over
			// Arguments[Offset + 1] on every read instead of returning the cached int-typed
			// VarSimValue. The same entry is therefore seen as double here and as int through
			// VarSimValue.
			get { return CreateVarSimValue<double>(); }
		}

		public HMI.Core.TypedArgument<double> SimulationMinRange {
			get { return VarMinRange; }
		}

		public HMI.Core.TypedArgument<double> SimulationMaxRange {
			get { return VarMaxRange; }
		}

		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit {
			get { return VarUnit; }
		}

		public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid {
			get { return VarValid; }
		}

		public IEnumerable<HMI.Core.IArgument> GetReadableArgs()
		{
			// Returns the same lazy sequence as ClassArguments, so enumerating it also creates the
			// fields.
			return ClassArguments;
		}

		HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly
		{
			// Explicit implementation, visible only when the object is used as ISimulationArgs; it
			// returns the cached field.
			get { return VarReadOnly; }
		}

		/// <summary>
		/// No setter and no initializer, so this property keeps its default value of null.
		/// </summary>
		public HMI.Core.IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue { get; }
	}
}

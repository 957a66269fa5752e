/*
 * Maps seven consecutive raw arguments, starting at Offset, onto typed simulation fields: enable,
 * value, min range, max range, unit, valid and read-only. Each property wraps its slot the first
 * time it is read and caches the wrapper in the matching public field. The enum-backed slots get a
 * combo wrapper whose conversions search a freshly built choice container by value. ClassArguments
 * and GetReadableArgs hand out the seven wrappers in slot order. The ISimulationArgs members
 * expose the same wrappers again, and two of them view the value slot as double or long.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using SimulationService.Contract.GDC;

namespace MFC400S.ER2_0_2
{
    public class LimitSwitchASim_struct : ContractBase, ISimulationArgs
    {
        /// <summary>
        /// Backing fields stay null until their property is first read, and each then holds one
        /// wrapper for the life of this object.
        /// </summary>
        public LimitSwitchASimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public FmtInfgdc_06689_28_ItemTypedArgument<int> _VarSimValue;
        public TypedArgument<double> _VarMinRange;
        public TypedArgument<double> _VarMaxRange;
        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
        public LimitSwitchASimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public LimitSwitchASimReadOnly_ItemTypedArgument<int> _VarReadOnly;

        /// <summary>
        /// Offset is the index of this structure's first slot, so slot i is Arguments[Offset + i].
        /// With Offset 14, for example, VarReadOnly wraps Arguments[20]. Arguments needs at least
        /// Offset + 7 entries for every property to have a slot.
        /// </summary>
        public int Offset { get; }

        public LimitSwitchASim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        LimitSwitchASimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            var enumContainer = new LimitSwitchASimfmtInfEnabled<T>("LimitSwitchASimEnabled", Environment, TextResourceManager);
            // The first lambda maps a raw value v to the first item in enumContainer.All whose
            // Value equals v under EnumFieldConverter<T>.Equality, or to null when nothing
            // matches. The second lambda turns an item's Value back into T. Both lambdas capture
            // the same container, so its items are built once per wrapper.
            return new LimitSwitchASimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public LimitSwitchASimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get => _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
            // The setter copies only the Value of the given wrapper into the cached one, and it
            // writes through the backing field without creating it. Read the getter at least once
            // before using the setter.
            set => _VarSimEnable.Value = value.Value;
        }

        FmtInfgdc_06689_28_ItemTypedArgument<T> CreateVarSimValue<T>()
        {
            var enumContainer = new FmtInfgdc_06689_28<T>("gdc_06689_28", Environment, TextResourceManager);
            return new FmtInfgdc_06689_28_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public FmtInfgdc_06689_28_ItemTypedArgument<int> VarSimValue
        {
            get => _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>());
            set => _VarSimValue.Value = value.Value;
        }

        TypedArgument<T> CreateVarMinRange<T>()
        {
            // The range slots are plain typed arguments with no choice list and no lookup.
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public TypedArgument<double> VarMinRange
        {
            get => _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
            set => _VarMinRange.Value = value.Value;
        }

        TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<double> VarMaxRange
        {
            get => _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>());
            set => _VarMaxRange.Value = value.Value;
        }

        Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
            return new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
        {
            get => _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
            set => _VarUnit.Value = value.Value;
        }

        LimitSwitchASimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            var enumContainer = new LimitSwitchASimfmtInfValid<T>("LimitSwitchASimValid", Environment, TextResourceManager);
            return new LimitSwitchASimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public LimitSwitchASimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get => _VarValid ?? (_VarValid = CreateVarValid<int>());
            set => _VarValid.Value = value.Value;
        }

        LimitSwitchASimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            var enumContainer = new LimitSwitchASimReadOnly<T>("LimitSwitchASimReadOnly", Environment, TextResourceManager);
            return new LimitSwitchASimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public LimitSwitchASimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get => _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
            set => _VarReadOnly.Value = value.Value;
        }

        /// <summary>
        /// The 7 here matches slots Offset + 0 through Offset + 6 and the seven items that
        /// ClassArguments yields.
        /// </summary>
        public int StructureLength => 7;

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
            }
        }

        /// <summary>
        /// No text resources are contributed, so the sequence is always empty.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled => VarSimEnable;
        /// <summary>
        /// Unlike the other members, SimulatedValue builds a new, uncached double-typed wrapper
        /// over slot Offset + 1, along with a new choice container, every time it is read. Its
        /// matching uses EnumFieldConverter&lt;double&gt;.Equality.
        /// </summary>
        public TypedArgument<double> SimulatedValue => CreateVarSimValue<double>();
        public TypedArgument<double> SimulationMinRange => VarMinRange;
        public TypedArgument<double> SimulationMaxRange => VarMaxRange;
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit => VarUnit;
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid => VarValid;

        /// <summary>
        /// This returns the lazy ClassArguments sequence itself. Each enumeration reads the
        /// properties again and creates any wrappers not yet built.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }

        /// <summary>
        /// The explicit implementation makes ISimulationArgs.VarReadOnly return the same cached
        /// wrapper as the public VarReadOnly.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly => VarReadOnly;
        /// <summary>
        /// The int combo view of VarSimValue is cast to a long combo view, which is produced again
        /// on every read.
        /// </summary>
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue => ((IComboTypedArgument<int, IStandardComboMember<int>>)VarSimValue).Cast<int, long>();
    }
}

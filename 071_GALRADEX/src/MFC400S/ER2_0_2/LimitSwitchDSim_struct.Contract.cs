/*
 * Presents a block of seven consecutive entries in the shared Arguments array, starting at Offset,
 * as typed simulation arguments. In slot order they are: enable flag, simulated value, minimum and
 * maximum range, unit, validity and read-only flag. Each property builds its typed argument on
 * first read from Arguments[Offset + k] and caches it. Combo slots get a fresh value-set container
 * plus two delegates that map a raw value to an item and back. ClassArguments yields the seven
 * cached arguments in slot order and also backs GetReadableArgs. The ISimulationArgs members
 * mostly hand out the same cached objects.
 */
#pragma warning disable
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;
using System.Linq;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Arguments must hold at least Offset + 7 entries for every property to resolve. For example,
    /// Offset 14 uses entries 14 through 20.
    /// </summary>
    public class LimitSwitchDSim_struct : ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
    {
        public int Offset { get; }

        public LimitSwitchDSim_struct(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager,int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

#region VarSimEnable
/// <summary>
/// Builds a new Enabled container for slot Offset. The first delegate returns the first item in All
/// whose Value equals v under EnumFieldConverter&lt;T&gt;.Equality, or null if none matches. The
/// second delegate converts an item's int Value to T.
/// </summary>
private LimitSwitchDSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
{
            var enumContainer = new LimitSwitchDSimfmtInfEnabled<T>("LimitSwitchDSimEnabled", Environment, TextResourceManager);
            return new LimitSwitchDSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager,
                        delegate(IArgument s, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); },
                        delegate(IArgument s, LimitSwitchDSimfmtInfEnabled_Item<T> e) { return EnumFieldConverter<T>.ConvertFrom(e.Value); },
                        enumContainer.All);
}
/// <summary>
/// The getter creates and caches the argument. The setter writes through _VarSimEnable without
/// creating it, so the getter must have run once before any assignment. It copies only the incoming
/// Value, cast to int.
/// </summary>
public LimitSwitchDSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
{
    get { return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>()); }
    set { _VarSimEnable.Value = (int)value.Value; }
}
public LimitSwitchDSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
#endregion
#region VarSimValue
/// <summary>
/// Slot Offset + 1 takes its choices from the gdc_11041_28 value set, using the same first-match
/// lookup as the Enabled slot.
/// </summary>
private FmtInfgdc_11041_28_ItemTypedArgument<T> CreateVarSimValue<T>()
{
            var enumContainer = new FmtInfgdc_11041_28<T>("gdc_11041_28", Environment, TextResourceManager);
            return new FmtInfgdc_11041_28_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager,
                        delegate(IArgument s, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); },
                        delegate(IArgument s, FmtInfgdc_11041_28_Item<T> e) { return EnumFieldConverter<T>.ConvertFrom(e.Value); },
                        enumContainer.All);
}
/// <summary>
/// Same caching and setter rule as VarSimEnable: read the property once before assigning to it.
/// </summary>
public FmtInfgdc_11041_28_ItemTypedArgument<int> VarSimValue
{
    get { return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>()); }
    set { _VarSimValue.Value = (int)value.Value; }
}
public FmtInfgdc_11041_28_ItemTypedArgument<int> _VarSimValue;
#endregion
#region VarMinRange
/// <summary>
/// Slot Offset + 2 is a plain typed argument with no item lookup.
/// </summary>
private TypedArgument<T> CreateVarMinRange<T>()
{
		      return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
}
public TypedArgument<double> VarMinRange
{
    get { return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>()); }
    set { _VarMinRange.Value = value.Value; }
}
public TypedArgument<double> _VarMinRange;
#endregion
#region VarMaxRange
/// <summary>
/// Slot Offset + 3 is a plain typed argument like the minimum range.
/// </summary>
private TypedArgument<T> CreateVarMaxRange<T>()
{
		      return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
}
public TypedArgument<double> VarMaxRange
{
    get { return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>()); }
    set { _VarMaxRange.Value = value.Value; }
}
public TypedArgument<double> _VarMaxRange;
#endregion
#region VarUnit
/// <summary>
/// Slot Offset + 4 takes its choices from the gdc_42186_32 value set.
/// </summary>
private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
{
            var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
            return new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager,
                        delegate(IArgument s, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); },
                        delegate(IArgument s, Format_gdc_42186_32_Item<T> e) { return EnumFieldConverter<T>.ConvertFrom(e.Value); },
                        enumContainer.All);
}
public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
{
    get { return _VarUnit ?? (_VarUnit = CreateVarUnit<int>()); }
    set { _VarUnit.Value = (int)value.Value; }
}
public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
#endregion
#region VarValid
/// <summary>
/// Slot Offset + 5 uses the three-member Valid set from LimitSwitchDSim.cs.
/// </summary>
private LimitSwitchDSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
{
            var enumContainer = new LimitSwitchDSimfmtInfValid<T>("LimitSwitchDSimValid", Environment, TextResourceManager);
            return new LimitSwitchDSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager,
                        delegate(IArgument s, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); },
                        delegate(IArgument s, LimitSwitchDSimfmtInfValid_Item<T> e) { return EnumFieldConverter<T>.ConvertFrom(e.Value); },
                        enumContainer.All);
}
public LimitSwitchDSimfmtInfValid_ItemTypedArgument<int> VarValid
{
    get { return _VarValid ?? (_VarValid = CreateVarValid<int>()); }
    set { _VarValid.Value = (int)value.Value; }
}
public LimitSwitchDSimfmtInfValid_ItemTypedArgument<int> _VarValid;
#endregion
#region VarReadOnly
/// <summary>
/// Slot Offset + 6 uses the LimitSwitchDSimReadOnly value set.
/// </summary>
private LimitSwitchDSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
{
            var enumContainer = new LimitSwitchDSimReadOnly<T>("LimitSwitchDSimReadOnly", Environment, TextResourceManager);
            return new LimitSwitchDSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager,
                        delegate(IArgument s, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); },
                        delegate(IArgument s, LimitSwitchDSimReadOnly_Item<T> e) { return EnumFieldConverter<T>.ConvertFrom(e.Value); },
                        enumContainer.All);
}
public LimitSwitchDSimReadOnly_ItemTypedArgument<int> VarReadOnly
{
    get { return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>()); }
    set { _VarReadOnly.Value = (int)value.Value; }
}
public LimitSwitchDSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
#endregion







/// <summary>
/// Must equal the number of slots used (Offset + 0 through Offset + 6) and the number of yields in
/// ClassArguments. Change all three together.
/// </summary>
public int StructureLength
{ 
    get { return 7; }
}

/// <summary>
/// Yields the arguments in slot order. Enumerating this reads every property, which creates and
/// caches all seven arguments.
/// </summary>
public IEnumerable<IArgument> ClassArguments
{ 
    get {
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
/// This structure contributes no text resources, so the sequence is empty.
/// </summary>
public IEnumerable<ITextResource> TextResources { get { yield break; } }

#region SimulationService.Contract.GDC.ISimulationArgs implementation

        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled { get { return  VarSimEnable;} }
        /// <summary>
        /// Unlike the other members, this builds a new double-typed argument for slot Offset + 1 on
        /// every read. It neither uses nor fills the _VarSimValue cache.
        /// </summary>
        public TypedArgument<double> SimulatedValue { get {return CreateVarSimValue<double>();} }
        public TypedArgument<double> SimulationMinRange { get { return VarMinRange; } }
        public TypedArgument<double> SimulationMaxRange { get { return VarMaxRange; } }
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit { get { return VarUnit; } }
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid { get { return VarValid; } }

        /// <summary>
        /// Returns the same seven arguments, in the same order, as ClassArguments.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs() { return ClassArguments; }

        IComboTypedArgument<int, IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly { get { return VarReadOnly;} }
#endregion


/// <summary>
/// Exposes the cached int argument for slot Offset + 1 as a long combo through Cast&lt;int,
/// long&gt;.
/// </summary>
public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get { return VarSimValue.Cast<int, long>(); } }

	}
}
#pragma warning restore

/*
 * Wraps seven consecutive entries of the inherited Arguments array, starting at Offset, as typed
 * arguments. Three entries are plain TypedArgument<Double> values, and four are combo arguments
 * whose raw int is matched to a member of an enumeration container. Each wrapper is built on the
 * first read of its property and cached in its public field, so the fields stay null until then.
 * ClassArguments and GetReadableArgs list the seven in argument order. The ISimulationArgs members
 * return the same cached wrappers under interface types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Communication;
using Components.Contract;
using GenericCalibration.Service.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using NE107.Contract;
using NE107.Lib;
using OpticheckDiagnosisService.Contract;  
using SimulationService.Contract.GDC;
using TextResources;

namespace MFC400S.ER2_0_2{
public class CurrentOutBSim_struct : ContractBase, ISimulationArgs{
    /// <summary>
    /// These backing fields are null until the matching property getter runs. Assigning one
    /// directly replaces the instance that the getters hand out.
    /// </summary>
    public CurrentOutBSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
    public TypedArgument<Double>                                _VarSimValue;
    public TypedArgument<Double>                              _VarMinRange;
    public TypedArgument<Double>                              _VarMaxRange;
    public FmtInfgdc_04408_32_ItemTypedArgument<int> _VarUnit;
    public CurrentOutBSimfmtInfValid_ItemTypedArgument<int> _VarValid;
    public CurrentOutBSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
    /// <summary>
    /// Index of this structure's first entry in Arguments. The Create methods read Offset through
    /// Offset+6, so Offset 10 reads indices 10 to 16.
    /// </summary>
    public int Offset{get;}

    public CurrentOutBSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset):base(arguments, environment, textResourceManager) {
        Offset = offset;
    }
    /// <summary>
    /// Builds a new enumeration container and binds Arguments[Offset] to it. The first lambda maps
    /// a raw value to the first container member whose Value compares equal, or to null when no
    /// member matches. The second lambda maps a member back to its Value, converted to T.
    /// </summary>
    CurrentOutBSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>(){
        var enumContainer = new CurrentOutBSimfmtInfEnabled<T>("CurrentOutBSimEnabled", Environment, TextResourceManager); 
        return new CurrentOutBSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, 
            (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
            (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
            enumContainer.All);
    }
    /// <summary>
    /// The getter creates the wrapper once and returns that same instance afterwards. The setter
    /// copies only the incoming wrapper's Value into the cached one, so the cached wrapper keeps
    /// its own binding to Arguments[Offset].
    /// </summary>
    public CurrentOutBSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable {
        get {
            return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
        }
        set {
            _VarSimEnable.Value = value.Value;
        }
    }
    /// <summary>
    /// A plain typed wrapper with no value mapping, over entry Offset+1.
    /// </summary>
    TypedArgument<T> CreateVarSimValue<T>() { 
        return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
    }
    public TypedArgument<Double> VarSimValue { 
        get {
            return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<Double>());
        }
        set {
            _VarSimValue.Value = value.Value;
        }
    }
    /// <summary>
    /// Entry Offset+2 is read as a Double.
    /// </summary>
    TypedArgument<T> CreateVarMinRange<T>() { 
        return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
    }
    public TypedArgument<Double> VarMinRange { 
        get {
            return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<Double>());
        }
        set {
            _VarMinRange.Value = value.Value;
        }
    }
    /// <summary>
    /// Entry Offset+3 is read as a Double.
    /// </summary>
    TypedArgument<T> CreateVarMaxRange<T>() { 
        return new TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
    }
    public TypedArgument<Double> VarMaxRange { 
        get {
            return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<Double>());
        }
        set {
            _VarMaxRange.Value = value.Value;
        }
    }
    /// <summary>
    /// Uses the same mapping as CreateVarSimEnable, but against a different container and entry
    /// Offset+4. The property caches the result, so this runs once per instance.
    /// </summary>
    FmtInfgdc_04408_32_ItemTypedArgument<T> CreateVarUnit<T>(){
        var enumContainer = new FmtInfgdc_04408_32<T>("gdc_04408_32", Environment, TextResourceManager); 
        return new FmtInfgdc_04408_32_ItemTypedArgument<T>(Arguments[Offset+4], TextResourceManager, 
            (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
            (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
            enumContainer.All);
    }
    public FmtInfgdc_04408_32_ItemTypedArgument<int> VarUnit {
        get {
            return _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
        }
        set {
            _VarUnit.Value = value.Value;
        }
    }
    /// <summary>
    /// Binds entry Offset+5 to a container whose All yields three members. A raw value that matches
    /// none of them maps to null.
    /// </summary>
    CurrentOutBSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>(){
        var enumContainer = new CurrentOutBSimfmtInfValid<T>("CurrentOutBSimValid", Environment, TextResourceManager); 
        return new CurrentOutBSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset+5], TextResourceManager, 
            (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
            (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
            enumContainer.All);
    }
    public CurrentOutBSimfmtInfValid_ItemTypedArgument<int> VarValid {
        get {
            return _VarValid ?? (_VarValid = CreateVarValid<int>());
        }
        set {
            _VarValid.Value = value.Value;
        }
    }
    /// <summary>
    /// Binds entry Offset+6 with the same lookup-and-convert pair as the other combo arguments.
    /// </summary>
    CurrentOutBSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>(){
        var enumContainer = new CurrentOutBSimReadOnly<T>("CurrentOutBSimReadOnly", Environment, TextResourceManager); 
        return new CurrentOutBSimReadOnly_ItemTypedArgument<T>(Arguments[Offset+6], TextResourceManager, 
            (a,v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
            (a,e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
            enumContainer.All);
    }
    public CurrentOutBSimReadOnly_ItemTypedArgument<int> VarReadOnly {
        get {
            return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
        }
        set {
            _VarReadOnly.Value = value.Value;
        }
    }
    /// <summary>
    /// Fixed at 7, which must stay equal to the number of Arguments entries the Create methods read
    /// (Offset to Offset+6).
    /// </summary>
    public int StructureLength {
        get{
            return 7;
        }
    }
    /// <summary>
    /// Yields through the properties, so enumerating this creates all seven wrappers. The order
    /// follows the argument index.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments{
        get{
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
    /// Yields nothing, so this structure adds no text resources of its own.
    /// </summary>
    public IEnumerable<ITextResource> TextResources{
        get{
            yield break;
        }
    }
    /// <summary>
    /// Returns the cached wrapper from the matching Var property. A value set through either name
    /// therefore lands on the same Arguments entry.
    /// </summary>
    public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled {
        get{
            return VarSimEnable;
        }
    }
    /// <summary>
    /// Returns the cached VarSimValue, so callers share one instance through this property.
    /// </summary>
    public TypedArgument<Double> SimulatedValue {
        get{
            return VarSimValue;
        }
    }
    public TypedArgument<Double> SimulationMinRange {
        get{
            return VarMinRange;
        }
    }
    public TypedArgument<Double> SimulationMaxRange {
        get{
            return VarMaxRange;
        }
    }
    public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit {
        get{
            return VarUnit;
        }
    }
    public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid {
        get{
            return VarValid;
        }
    }
    /// <summary>
    /// Returns all seven wrappers as the readable set, including the read-only flag.
    /// </summary>
    public IEnumerable<IArgument> GetReadableArgs(){
        return ClassArguments;
    }
    /// <summary>
    /// An explicit implementation, so the interface's combo-typed VarReadOnly can exist alongside
    /// the public property of the concrete wrapper type.
    /// </summary>
    IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly {
        get{
            return VarReadOnly;
        }
    }

    public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; }
}

}

/*
 * Maps seven consecutive entries of an argument array, starting at Offset, onto named simulation
 * fields and exposes them through ISimulationArgs. Each field is built on its first read by a
 * Create method that wraps Arguments[Offset + n]. The four enumerated fields also get a list of
 * combo items, so raw integers and list entries can be converted into each other. ClassArguments,
 * GetReadableArgs and most interface properties reuse these cached wrappers; SimulatedValue builds
 * a new double view on every read. The setters write into the cached wrapper without creating it,
 * so a field's getter has to run before its setter.
 */
using System;
using System.Linq;
using HMI.Core;
using Components.Contract;
using TextResources;
using HMI.Core.ContractGeneration;

using SimulationService.Contract;
using SimulationService.Contract.GDC;

namespace MFC400S.ER2_0_2
{
    #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct
    public class StatusSim_Struct : ContractBase, ISimulationArgs
    {
        /// <summary>
        /// offset is the index in arguments of the first of the seven fields. The Create methods
        /// add 0 through 6 to it, so for offset 10 the fields read arguments 10 to 16.
        /// </summary>
        public StatusSim_Struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.Offset
        public int Offset
        {
            get;
        }
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.SimVarEnabled
        /// <summary>
        /// Public backing field that stays null until the VarSimEnable getter first runs.
        /// </summary>
        public TemperatureSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        private TemperatureSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            var enumContainer = new TemperatureSimfmtInfEnabled<T>("StatusSimEnabled", Environment, TextResourceManager);
            // toComboMember returns the first item in enumContainer.All whose Value matches the
            // raw value v under EnumFieldConverter<T>.Equality, or null when none matches.
            // fromComboMember goes the other way, converting the chosen item's Value to T. Each
            // call creates its own enumContainer, which both lambdas capture, so every wrapper
            // keeps a separate item list.
            return new TemperatureSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(a_id => EnumFieldConverter<T>.Equality(v, a_id.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public TemperatureSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get
            {
                return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
            }
            // Only the Value of the given argument is copied into the existing wrapper, which
            // stays bound to Arguments[Offset]. The field is not created here, so the getter must
            // have run first.
            set
            {
                ((TypedArgument<int>)_VarSimEnable).Value = ((TypedArgument<int>)value).Value;
            }
        }
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.SimVarValue
        public StatusSim_Value_FormatInfo_ItemTypedArgument<int> _VarSimValue;
        private StatusSim_Value_FormatInfo_ItemTypedArgument<T> CreateVarSimValue<T>()
        {
            var enumContainer = new StatusSim_Value_FormatInfo<T>("StatusSim_Value", Environment, TextResourceManager);
            // Same scheme as CreateVarSimEnable, applied to Arguments[Offset + 1] with the
            // StatusSim_Value item list. SimulatedValue calls this with T = double, so the same
            // argument is read as a double there and as an int in VarSimValue.
            return new StatusSim_Value_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(a_id => EnumFieldConverter<T>.Equality(v, a_id.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public StatusSim_Value_FormatInfo_ItemTypedArgument<int> VarSimValue
        {
            get
            {
                return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>());
            }
            set
            {
                ((TypedArgument<int>)_VarSimValue).Value = ((TypedArgument<int>)value).Value;
            }
        }
        #endregion

        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.VarMinRange
        public TypedArgument<double> _VarMinRange;
        private TypedArgument<T> CreateVarMinRange<T>()
        {
            // Plain typed wrapper with no item list, so the range value passes through without any
            // lookup.
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        public TypedArgument<double> VarMinRange
        {
            get
            {
                return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
            }
            set
            {
                // Only Value is copied, so _VarMinRange keeps the wrapper bound to
                // Arguments[Offset + 2]. As with the other setters, the getter must already have
                // created it.
                _VarMinRange.Value = value.Value;
            }
        }
        #endregion
        
        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.VarMaxRange
        public TypedArgument<double> _VarMaxRange;
        private TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public TypedArgument<double> VarMaxRange
        {
            get
            {
                return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>());
            }
            set
            {
                _VarMaxRange.Value = value.Value;
            }
        }
        #endregion
        
        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.VarUnit
        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
        private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", Environment, TextResourceManager);
            // Index Offset + 4 comes after the two range fields, which matches the order that
            // ClassArguments yields.
            return new Format_gdc_42186_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(a_id => EnumFieldConverter<T>.Equality(v, a_id.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
        {
            get
            {
                return _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
            }
            set
            {
                ((TypedArgument<int>)_VarUnit).Value = ((TypedArgument<int>)value).Value;
            }
        }
        #endregion
        
        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.VarValid
        public Format_ItemTypedArgument<int> _VarValid;
        private Format_ItemTypedArgument<T> CreateVarValid<T>()
        {
            var enumContainer = new Format<T>("StatusSim_Struct_Valid", Environment, TextResourceManager);
            // VarValid and VarReadOnly share the Format item type but build separate containers,
            // named StatusSim_Struct_Valid and StatusSim_Struct_ReadOnly, at indexes Offset + 5
            // and Offset + 6.
            return new Format_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(a_id => EnumFieldConverter<T>.Equality(v, a_id.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Format_ItemTypedArgument<int> VarValid
        {
            get
            {
                return _VarValid ?? (_VarValid = CreateVarValid<int>());
            }
            set
            {
                ((TypedArgument<int>)_VarValid).Value = ((TypedArgument<int>)value).Value;
            }
        }
        #endregion
        
        #region Anonymous.MFC400S.ER2_0_2.StatusSim_Struct.VarReadOnly
        public Format_ItemTypedArgument<int> _VarReadOnly;
        private Format_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            var enumContainer = new Format<T>("StatusSim_Struct_ReadOnly", Environment, TextResourceManager);
            return new Format_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(a_id => EnumFieldConverter<T>.Equality(v, a_id.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Format_ItemTypedArgument<int> VarReadOnly
        {
            get
            {
                return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
            }
            set
            {
                ((TypedArgument<int>)_VarReadOnly).Value = ((TypedArgument<int>)value).Value;
            }
        }
        #endregion
        /// <summary>
        /// Equals the number of arguments yielded by ClassArguments and the count of indexes used,
        /// Offset through Offset + 6.
        /// </summary>
        public int StructureLength => 7;

        /// <summary>
        /// Yields the cached wrappers in argument order, Offset + 0 to Offset + 6. Enumerating it
        /// creates any field that has not been read yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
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

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Yields nothing, so this structure contributes no text resources of its own.
                yield break;
            }
        }
        #region Anonymous.SimulationService.Contract.GDC.ISimulationArgs
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled => VarSimEnable;

        /// <summary>
        /// Not cached: each read builds a new double wrapper over Arguments[Offset + 1], with a new
        /// item list, separate from the int wrapper held in VarSimValue.
        /// </summary>
        public TypedArgument<double> SimulatedValue => CreateVarSimValue<double>();

        public TypedArgument<double> SimulationMinRange => VarMinRange;

        public TypedArgument<double> SimulationMaxRange => VarMaxRange;

        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit => VarUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid => VarValid;

        /// <summary>
        /// Returns the same seven-argument sequence as ClassArguments, in the same order.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }
        /// <summary>
        /// Explicit implementation, so the interface's VarReadOnly hands back the same cached
        /// wrapper as the public property of that name, seen through the combo interface.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly
        {
            get
            {
                return VarReadOnly;
            }
        }

        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue
        {
            get
            {
                // Built on each read from the cached int wrapper in VarSimValue and exposed with
                // long values.
                return VarSimValue.Cast<int, long>();
            }
        }
        #endregion
    }
    #endregion
}

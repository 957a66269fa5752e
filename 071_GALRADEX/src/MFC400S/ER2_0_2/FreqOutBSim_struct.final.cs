/*
 * Gives named, typed access to seven consecutive entries of a shared IArgument array, starting at
 * the Offset passed to the constructor. Each entry is wrapped on its first read. VarSimValue,
 * VarMinRange and VarMaxRange become plain double arguments, and the other four become combo
 * arguments backed by an enum container that maps raw int values to members. ClassArguments and
 * the ISimulationArgs members both return these same cached wrappers, so each entry has one
 * wrapper instance.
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
    /// <summary>
    /// Structure Class for GDC::Simulation.
    /// </summary>
    public class FreqOutBSim_struct : HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
    {
        #region Property Index Table
        /* Property Index for:
         1.	VarSimEnable
         2.	VarSimValue
         3.	VarMinRange
         4.	VarMaxRange
         5.	VarUnit
         6.	VarValid
         7.	VarReadOnly
         */
        #endregion
        #region Value Fields
        
        public FreqOutBSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        
        
        
        /// <summary>
        /// Like every backing field here, null until its property getter first runs.
        /// </summary>
        public HMI.Core.TypedArgument<double> _VarSimValue;
        
        
        
        public HMI.Core.TypedArgument<double> _VarMinRange;
        
        
        
        public HMI.Core.TypedArgument<double> _VarMaxRange;
        
        
        
        public FmtInfgdc_04406_32_ItemTypedArgument<int> _VarUnit;
        
        
        
        public FreqOutBSimfmtInfValid_ItemTypedArgument<int> _VarValid;
        
        
        
        public FreqOutBSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        
        
        #endregion
        
        #region Constructor
        /// <summary>
        /// offset is the index of the first of the seven entries. The array must hold at least
        /// offset + 7 entries, or the first read of a later property throws
        /// IndexOutOfRangeException. With offset 14, VarSimEnable wraps Arguments[14] and
        /// VarReadOnly wraps Arguments[20].
        /// </summary>
        public FreqOutBSim_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            // Offset has only a getter, so this constructor is the one place it is set; every
            // factory method indexes from it.
            this.Offset = offset;
        }
        #endregion
        #region Factory Methods
        /// <summary>
        /// Builds a fresh enum container and an argument over Arguments[Offset]. The first lambda
        /// maps a raw value to the first member whose Value matches under
        /// EnumFieldConverter&lt;T&gt;.Equality, or to null if none does. The second lambda maps a
        /// member back to T, and the container's All sequence is passed as the list of choices.
        /// </summary>
        FreqOutBSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            var enumContainer = new FreqOutBSimfmtInfEnabled<T>("FreqOutBSimEnabled", Environment, TextResourceManager);
            return new FreqOutBSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        #endregion
        #region Argument Definition
        
        public FreqOutBSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get
            {
                return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
            }
            set
            {
                // Copies only the raw value into the wrapper that already exists, so the getter
                // must have run first; until then the field is null and this line throws. The
                // incoming wrapper object itself is not kept.
                _VarSimEnable.Value = value.Value;
            }
        }
        
        HMI.Core.TypedArgument<T> CreateVarSimValue<T>()
        {
            // Plain typed argument over the second entry at Offset + 1, with no member mapping.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarSimValue
        {
            get
            {
                return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<double>());
            }
            set
            {
                _VarSimValue.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Same shape as CreateVarSimValue, over the third entry at Offset + 2; CreateVarMaxRange
        /// below uses the fourth, Offset + 3.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarMinRange
        {
            get
            {
                return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
            }
            set
            {
                _VarMinRange.Value = value.Value;
            }
        }
        
        HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarMaxRange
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
        FmtInfgdc_04406_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            // Same pattern as CreateVarSimEnable, with the "gdc_04406_32" container over the fifth
            // entry at Offset + 4.
            var enumContainer = new FmtInfgdc_04406_32<T>("gdc_04406_32", Environment, TextResourceManager);
            return new FmtInfgdc_04406_32_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_04406_32_ItemTypedArgument<int> VarUnit
        {
            get
            {
                return _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
            }
            set
            {
                _VarUnit.Value = value.Value;
            }
        }
        FreqOutBSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            // Sixth entry, Offset + 5, matched against the three members of
            // FreqOutBSimfmtInfValid.
            var enumContainer = new FreqOutBSimfmtInfValid<T>("FreqOutBSimValid", Environment, TextResourceManager);
            return new FreqOutBSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FreqOutBSimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get
            {
                return _VarValid ?? (_VarValid = CreateVarValid<int>());
            }
            set
            {
                _VarValid.Value = value.Value;
            }
        }
        FreqOutBSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            // Seventh and last entry, Offset + 6, the highest index StructureLength allows.
            var enumContainer = new FreqOutBSimReadOnly<T>("FreqOutBSimReadOnly", Environment, TextResourceManager);
            return new FreqOutBSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FreqOutBSimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get
            {
                return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
            }
            set
            {
                _VarReadOnly.Value = value.Value;
            }
        }
        #endregion
        #region ClassArguments

        /// <summary>
        /// Equals the number of factories (indices Offset through Offset + 6) and the number of
        /// items ClassArguments yields; changing one means changing all three.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 7;
            }
        }

        public int Offset
        {
            get;
        }


        /// <summary>
        /// Yields in index order; a full pass builds every wrapper not yet created and so touches
        /// all seven array entries.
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
            }
        }
        #endregion
        
        #region TextResources
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // Empty sequence: this structure adds no text resources of its own.
                yield break;
            }
        }
        #endregion

        #region ISimulationArgs Variables
        #region SimulationEnabled
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled
        {
            // Works because the combo wrapper explicitly implements IComboTypedArgument over
            // IStandardComboMember<int>; the same instance as VarSimEnable is returned.
            get { return VarSimEnable; }
        }
        #endregion
        #region SimulatedValue
        public HMI.Core.TypedArgument<double> SimulatedValue
        {
            get { return VarSimValue; }
        }
        #endregion
        #region SimulationMinRange
        public HMI.Core.TypedArgument<double> SimulationMinRange
        {
            get { return VarMinRange; }
        }
        #endregion
        #region SimulationMaxRange
        public HMI.Core.TypedArgument<double> SimulationMaxRange
        {
            get { return VarMaxRange; }
        }
        #endregion
        #region SimulationUnit
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit
        {
            get { return VarUnit; }
        }
        #endregion
        #region SimulationValid
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid
        {
            get { return VarValid; }
        }
        #endregion
        #region GetReadableArgs
        /// <summary>
        /// Returns the same lazy sequence as ClassArguments, so all seven entries count as
        /// readable.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs() { return ClassArguments; }
        #endregion
        #region VarReadOnly
        /// <summary>
        /// Explicit, so ISimulationArgs callers get the general interface while the public
        /// VarReadOnly keeps its concrete type.
        /// </summary>
        HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ISimulationArgs.VarReadOnly
        {
            get { return VarReadOnly; }
        }
        #endregion

        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; }
        #endregion
    }
}

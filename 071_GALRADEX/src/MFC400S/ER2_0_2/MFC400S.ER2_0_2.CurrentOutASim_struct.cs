/*
 * Maps seven consecutive entries of a shared IArgument array, starting at Offset, onto typed
 * wrappers for one simulated output. The seven are an enable combo, a simulated value, a minimum
 * and a maximum range, a unit combo, a valid combo and a read-only combo. Each wrapper is built on
 * first access by its Create method, which picks Arguments[Offset + k]. For the combos, that
 * method also builds an enum container whose items serve as both the choices and the lookup table
 * for raw values. ClassArguments lists the wrappers in index order. The Simulation* properties and
 * the ISimulationArgs members hand out the same cached wrappers under other names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using Components.Contract;
using SimulationService.Contract.GDC;

namespace MFC400S.ER2_0_2
{
    #region << structure region >>
    #region Collection Class
    
    /// <summary>
    /// Collection class for CurrentOutASim_struct structure
    /// </summary>
    public class CurrentOutASim_struct : ContractBase, ISimulationArgs
    {
        
        #region << fields region >>
        #region Arguments class fields
        
        /// <summary>
        /// Cached wrapper for Arguments[Offset]. The other _Var fields follow the same pattern for
        /// Offset + 1 through Offset + 6, and each stays null until its property is first read.
        /// </summary>
        public CurrentOutASimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;


        public HMI.Core.TypedArgument<double> _VarSimValue;


        public HMI.Core.TypedArgument<double> _VarMinRange;


        public HMI.Core.TypedArgument<double> _VarMaxRange;


        public FmtInfgdc_04408_32_ItemTypedArgument<int> _VarUnit;


        public CurrentOutASimfmtInfValid_ItemTypedArgument<int> _VarValid;


        public CurrentOutASimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        #endregion
        #endregion
        
        #region << constructors region >>
        #region CurrentOutASim_struct class constructors

        /// <summary>
        /// offset is the index of this structure's first entry in arguments. Sibling structures
        /// share the array at other offsets. Nothing here checks that Offset + 6 fits the array; an
        /// index out of range would only surface when the wrapper that uses it is first created.
        /// </summary>
        public CurrentOutASim_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        #endregion
        #endregion
        #region << create methods >>
        #region Argument constructors
        
        /// <summary>
        /// The lambdas capture the new container, so its cached items live as long as the wrapper.
        /// toComboMember maps a raw value v to the first item in All whose Value matches v by
        /// EnumFieldConverter&lt;T&gt;.Equality, or to null when none matches. fromComboMember
        /// turns an item's int Value back into T.
        /// </summary>
        private CurrentOutASimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            var enumContainer = new global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled<T>("CurrentOutASimEnabled", this.Environment, this.TextResourceManager);
            return new CurrentOutASimfmtInfEnabled_ItemTypedArgument<T>(this.Arguments[Offset], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality( v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        /// <summary>
        /// Argument: Enabled; HelpText: JSON-File-Hint: HMI::structType(HMI::nodetype::boolean, HMI::TextResource::Time, sectionBit1CSplit((Enabled, Disabled), external))|uah*NLP*VarSimEnable
        /// </summary>
        public global::MFC400S.ER2_0_2.CurrentOutASimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get
            {
                // Instantiates the generic creator with T = int. After the first read the same
                // wrapper is returned.
                return this._VarSimEnable ?? (this._VarSimEnable = this.CreateVarSimEnable<int>());
            }
            set
            {
                // Copies only the incoming Value into the existing wrapper rather than replacing
                // it. References already handed out, for example through ClassArguments or
                // SimulationEnabled, therefore keep pointing at the live wrapper.
                this._VarSimEnable.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreateVarSimValue<T>()
        {
            // Index Offset + 1 is a plain TypedArgument with no combo conversion. Range checks on
            // it are not done here.
            return new HMI.Core.TypedArgument<T>(this.Arguments[Offset + 1], this.TextResourceManager);
        }
        
        /// <summary>
        /// Argument: SimulatedValue; HelpText: JSON-File-Hint: HMI::structType(HMI::nodetype::valueReal, HMI::TextResource::Time, sectionBit1CSplit(auto[minValue: 0.00;maxValue: 20.00], external))|LUF*NLP*VarSimValue
        /// </summary>
        public HMI.Core.TypedArgument<double> VarSimValue
        {
            get
            {
                return this._VarSimValue ?? (this._VarSimValue = this.CreateVarSimValue<double>());
            }
            set
            {
                this._VarSimValue.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
        {
            // Index Offset + 2.
            return new HMI.Core.TypedArgument<T>(this.Arguments[Offset + 2], this.TextResourceManager);
        }
        
        /// <summary>
        /// Argument: dyn; HelpText: JSON-File-Hint: HMI::structType(HMI::visibility::dynamicLRAlignment(VarMaxRange))|LUF*NLP*VarMinRange
        /// </summary>
        public HMI.Core.TypedArgument<double> VarMinRange
        {
            get
            {
                return this._VarMinRange ?? (this._VarMinRange = this.CreateVarMinRange<double>());
            }
            set
            {
                this._VarMinRange.Value = value.Value;
            }
        }
        
        private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
        {
            // Index Offset + 3, read right after the minimum.
            return new HMI.Core.TypedArgument<T>(this.Arguments[Offset + 3], this.TextResourceManager);
        }
        
        /// <summary>
        /// Argument: dynU; HelpText: 
        /// </summary>
        public HMI.Core.TypedArgument<double> VarMaxRange
        {
            get
            {
                return this._VarMaxRange ?? (this._VarMaxRange = this.CreateVarMaxRange<double>());
            }
            set
            {
                this._VarMaxRange.Value = value.Value;
            }
        }
        
        private FmtInfgdc_04408_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            var enumContainer = new global::MFC400S.ER2_0_2.FmtInfgdc_04408_32<T>("gdc_04408_32", this.Environment, this.TextResourceManager);
            // The same lookup pattern as CreateVarSimEnable, with the container keyed
            // "gdc_04408_32" and index Offset + 4.
            return new FmtInfgdc_04408_32_ItemTypedArgument<T>(this.Arguments[Offset + 4], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality( v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        /// <summary>
        /// Argument: drUn; HelpText: 
        /// </summary>
        public global::MFC400S.ER2_0_2.FmtInfgdc_04408_32_ItemTypedArgument<int> VarUnit
        {
            get
            {
                return this._VarUnit ?? (this._VarUnit = this.CreateVarUnit<int>());
            }
            set
            {
                this._VarUnit.Value = value.Value;
            }
        }
        
        private CurrentOutASimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            var enumContainer = new global::MFC400S.ER2_0_2.CurrentOutASimfmtInfValid<T>("CurrentOutASimValid", this.Environment, this.TextResourceManager);
            // Index Offset + 5, with choices from the container keyed "CurrentOutASimValid".
            return new CurrentOutASimfmtInfValid_ItemTypedArgument<T>(this.Arguments[Offset + 5], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality( v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        /// <summary>
        /// Argument: valActiveState; HelpText: 
        /// </summary>
        public global::MFC400S.ER2_0_2.CurrentOutASimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get
            {
                return this._VarValid ?? (this._VarValid = this.CreateVarValid<int>());
            }
            set
            {
                this._VarValid.Value = value.Value;
            }
        }
        
        private CurrentOutASimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            var enumContainer = new global::MFC400S.ER2_0_2.CurrentOutASimReadOnly<T>("CurrentOutASimReadOnly", this.Environment, this.TextResourceManager);
            // Index Offset + 6, the last of the seven entries this structure owns.
            return new CurrentOutASimReadOnly_ItemTypedArgument<T>(this.Arguments[Offset + 6], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality( v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        /// <summary>
        /// Argument: GrpCntrl; HelpText: JSON-File-Hint: HMI::structType(HMI::visibility::groupControl, HMI::accessControl::readOnly)
        /// </summary>
        public global::MFC400S.ER2_0_2.CurrentOutASimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get
            {
                return this._VarReadOnly ?? (this._VarReadOnly = this.CreateVarReadOnly<int>());
            }
            set
            {
                this._VarReadOnly.Value = value.Value;
            }
        }
        #endregion
        #endregion
        
        #region << properties >>
        #region structure properties

        /// <summary>
        /// Returns the offset
        /// </summary>
        public int Offset { get; }


        /// <summary>
        /// Returns the structure length
        /// </summary>
        public int StructureLength
        {
            get
            {
                // 7 is the count of entries used, Offset through Offset + 6. OutputSimulations
                // relies on this by spacing sibling offsets seven apart; adding or removing an
                // argument would require changing both.
                return 7;
            }
        }


        /// <summary>
        /// Returns all arguments of this structure
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {   
                // Yields in index order through the getters. A full enumeration therefore creates
                // all seven wrappers, while stopping early leaves the later ones uncreated.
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
        /// Returns all textresources of this structure
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // This structure declares no text resources, so the sequence is empty.
                yield break;
            }
        }
        #endregion
        #endregion
        #region << simulation structure properties >>
        /// <summary>
        /// HMI::structType(HMI::visibility::unittypic(simulationSwitchActualValueComboBox, float, 0), sectionBit1SCSplit(Simulation, external))
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled
        {
            get
            {
                // The returned wrapper satisfies this interface type through its explicit
                // IComboTypedArgument<int, IStandardComboMember<int>> implementation. No new
                // object is created.
                return VarSimEnable;
            }
        }


        /// <summary>
        /// HMI::structType(HMI::visibility::unittypic(EyeButtonTextBox, float, 0), valMin(VarMinRange), valMax(VarMaxRange), decimalPlaces(4), sectionSplit(external))
        /// </summary>
        public TypedArgument<double> SimulatedValue
        {
            get
            {
                // This property returns the same cached wrapper as VarSimValue.
                return VarSimValue;
            }
        }


        /// <summary>
        /// HMI::structType(HMI::visibility::dynamicLRAlignment(VarMaxRange))
        /// </summary>
        public TypedArgument<double> SimulationMinRange
        {
            get
            {
                // Returns the cached VarMinRange wrapper, so writes through either name reach the
                // same argument.
                return VarMinRange;
            }
        }


        /// <summary>
        /// Returns the cached VarMaxRange wrapper.
        /// </summary>
        public TypedArgument<double> SimulationMaxRange
        {
            get
            {
                return VarMaxRange;
            }
        }


        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit
        {
            get
            {
                // Returns the cached VarUnit wrapper typed as the generic combo interface.
                return VarUnit;
            }
        }


        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid
        {
            get
            {
                // Returns the cached VarValid wrapper typed as the generic combo interface.
                return VarValid;
            }
        }
        #endregion << simulation structure properties >>
        #region << ISimulationArgs implementations >>
        /// <summary>
        /// Returns the IArguments of this class
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            // Returns the same lazy seven-item sequence, including the read-only entry.
            // Enumerating it creates any wrappers not built yet.
            return this.ClassArguments;
        }


        /// <summary>
        /// HMI::structType(HMI::visibility::status, sectionBit1SCSplit(Status, external))
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly
        {
            // The read-only combo is reachable through the interface only by this explicit member.
            // It returns the same wrapper as the public VarReadOnly.
            get
            {
                return this.VarReadOnly;
            }
        }


        /// <summary>
        /// Returns the SimulatedComboValue of this class
        /// </summary>
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; }
        #endregion
        #endregion
    }
    #endregion
}

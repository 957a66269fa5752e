using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

using SimulationService.Contract.GDC;

using System.Collections.Generic;
using System.Linq;

using Components.Contract;

namespace MFC400S.ER2_0_2
{
    
    /// <summary>
    ///  <param name="TemperatureSimEnabled">
    ///  <br />            
    /// Simulation=Off, On<br />            
    /// 0 = TemperatureSimtp_Enabled_0    Simulation=Off<br />            
    /// 1 = TemperatureSimtp_Enabled_1    Simulation=On           
    /// </param>            
    /// <param name="TemperatureSimValue">
    ///  <br />            
    /// Valid value: appropriate in expert field <br />            
    /// Simulated display value           
    /// </param>            
    /// <param name="TemperatureSimLRV">
    ///  <br />            
    /// Valid value: appropriate in expert field           
    /// </param>            
    /// <param name="TemperatureSimURV">
    ///  <br />            
    /// Valid value: appropriate in expert field           
    /// </param>            
    /// <param name="UnitSelector_Temperature">
    ///  <br />            
    /// Simulation dialog box <br />            
    /// K = UnitSelector_Temperature_FormatInfo_0    °K<br />            
    /// °C = UnitSelector_Temperature_FormatInfo_1    °C<br />            
    /// °F = UnitSelector_Temperature_FormatInfo_2    °F<br />            
    /// °R = UnitSelector_Temperature_FormatInfo_3    °R           
    /// </param>            
    /// <param name="TemperatureSimValid">
    ///  <br />            
    /// Simulation, process values incl. values for data backup <br />            
    /// May be changed, if simulation is on <br />            
    /// 0 = TemperatureSimtp_Valid_0    Valid    <br />            
    /// 1 = TemperatureSimtp_Valid_1    Function check    <br />            
    /// 2 = TemperatureSimtp_Valid_2    Invalid data    <br />            
    /// 3 = TemperatureSimtp_Valid_3    Functional defect    <br />            
    /// 4 = TemperatureSimtp_Valid_4    Out of specification    <br />            
    /// 5 = TemperatureSimtp_Valid_5    Maintenance    <br />            
    /// 6 = TemperatureSimtp_Valid_6    Parameterization mode    <br />            
    /// 7 = TemperatureSimtp_Valid_7    Electronics change mode           
    /// </param>            
    /// <param name="TemperatureSimReadOnly">
    ///  <br />            
    /// Display of enabled simulation state <br />            
    /// 0 = TemperatureSimtp_SimVarReadOnly_0    Simulation off<br />            
    /// 1 = TemperatureSimtp_SimVarReadOnly_1    Simulation on           
    /// </param>            
    /// </summary>            
    /// <remarks>            
    /// Generator info: Id = "805253eb350c44c2bf6660e3fe360af0638289168521477186", Version = "3.7.0.77", DateTime = "2023-05-10T08:50:36.3803777Z"            
    /// </remarks>            
    public class TemperatureSim_struct : HMI.Core.ContractGeneration.ContractBase, ISimulationArgs    
    {        
        
        /// <summary>
        /// Backing field for VarSimEnable
        /// </summary>
        public TemperatureSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        /// <summary>
        /// Maps a device value to the first option whose converted value equals it; a value with no
        /// option gives null.
        /// </summary>
        private HMI.Core.TypedArgumentConversion<T, TemperatureSimfmtInfEnabled_Item<T>> converter10<T>(TemperatureSimfmtInfEnabled<T> enumContainer) => (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
        
        /// <summary>
        /// Creates the argument
        /// </summary>
        private TemperatureSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            // A fresh option container is built per argument, so its items are not shared with
            // other structs.
            var enumContainer = new TemperatureSimfmtInfEnabled<T>("TemperatureSimEnabled", Environment, TextResourceManager);
            
            // Slot Offset is the first of the seven consecutive arguments this struct owns; the
            // reverse conversion turns an option back into its number.
            return new TemperatureSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, converter10(enumContainer), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        /// <summary>
        ///                              
        /// Simulation=Off, On<br />                              
        /// 0 = TemperatureSimtp_Enabled_0    Simulation=Off<br />                              
        /// 1 = TemperatureSimtp_Enabled_1    Simulation=On                            
        /// </summary>  
        public TemperatureSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get
            {
                // Created on first read and then reused, so all callers see the same argument
                // object.
                return _VarSimEnable??(_VarSimEnable = this.CreateVarSimEnable<int>());
            }

            set
            {
                // The setter copies only the value into the existing argument and throws if the
                // getter has not been read yet, because the backing field is still null.
                _VarSimEnable.Value = value.Value;
            }
        }      
        
        /// <summary>
        /// Backing field for VarSimValue
        /// </summary>
        public HMI.Core.TypedArgument<double> _VarSimValue;      
        
        /// <summary>
        /// Creates the argument
        /// </summary>
        private TypedArgument<T> CreateVarSimValue<T>()
        {            
            // Offset + 1 holds the simulated value; the argument slots must stay in this order to
            // match the device layout.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
         }

        /// <summary>
        ///                              
        /// Valid value: appropriate in expert field <br />                              
        /// Simulated display value                            
        /// </summary>  
        public TypedArgument<double> VarSimValue
        {
            get
            {
                // Lazy creation keeps one shared instance, which SimulatedValue also returns.
                return _VarSimValue ?? (_VarSimValue = this.CreateVarSimValue<double>());
            }

            set
            {
                // Only the value is copied; the setter needs the backing field created by an
                // earlier get.
                _VarSimValue.Value = value.Value;
            }
        }      
        
        /// <summary>
        /// Backing field for VarMinRange
        /// </summary>
        public HMI.Core.TypedArgument<double> _VarMinRange;      
        
        /// <summary>
        /// Creates the argument
        /// </summary>
        private TypedArgument<T> CreateVarMinRange<T>()
        {            
            // Offset + 2 holds the lower range value.
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
         }

        /// <summary>
        ///                              
        /// Valid value: appropriate in expert field                            
        /// </summary>  
        public TypedArgument<double> VarMinRange
        {
            get
            {
                return _VarMinRange ?? (_VarMinRange = this.CreateVarMinRange<double>());
            }

            set
            {
                // Assigning before any read dereferences a null backing field.
                _VarMinRange.Value = value.Value;
            }
        }      
        
        /// <summary>
        /// Backing field for VarMaxRange
        /// </summary>
        public HMI.Core.TypedArgument<double> _VarMaxRange;      
        
        /// <summary>
        /// Creates the argument
        /// </summary>
        private TypedArgument<T> CreateVarMaxRange<T>()
        {            
            // Offset + 3 holds the upper range value.
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
         }

        /// <summary>
        ///                              
        /// Valid value: appropriate in expert field                            
        /// </summary>  
        public TypedArgument<double> VarMaxRange
        {
            get
            {
                return _VarMaxRange ?? (_VarMaxRange = this.CreateVarMaxRange<double>());
            }

            set
            {
                // Same rule as the other setters: the argument must exist before a value is copied
                // into it.
                _VarMaxRange.Value = value.Value;
            }
        }      
        
        /// <summary>
        /// Backing field for VarUnit
        /// </summary>
        public UnitSelector_Temperature_FormatInfo_ItemTypedArgument<int> _VarUnit;
        /// <summary>
        /// Finds the unit option for a device value; an unknown code gives null.
        /// </summary>
        private HMI.Core.TypedArgumentConversion<T, UnitSelector_Temperature_FormatInfo_Item<T>> converter11<T>(UnitSelector_Temperature_FormatInfo<T> enumContainer) => (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
        
        /// <summary>
        /// Creates the argument
        /// </summary>
        private UnitSelector_Temperature_FormatInfo_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            // The container name selects which option list is loaded from the device description.
            var enumContainer = new UnitSelector_Temperature_FormatInfo<T>("UnitSelector_Temperature", Environment, TextResourceManager);
            
            // Offset + 4 holds the unit code.
            return new UnitSelector_Temperature_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, converter11(enumContainer), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        /// <summary>
        ///                              
        /// Simulation dialog box <br />                              
        /// K = UnitSelector_Temperature_FormatInfo_0    °K<br />                              
        /// °C = UnitSelector_Temperature_FormatInfo_1    °C<br />                              
        /// °F = UnitSelector_Temperature_FormatInfo_2    °F<br />                              
        /// °R = UnitSelector_Temperature_FormatInfo_3    °R                            
        /// </summary>  
        public UnitSelector_Temperature_FormatInfo_ItemTypedArgument<int> VarUnit
        {
            get
            {
                return _VarUnit??(_VarUnit = this.CreateVarUnit<int>());
            }

            set
            {
                // Copies the unit value into the existing argument; read the property first so it
                // exists.
                _VarUnit.Value = value.Value;
            }
        }      
        
        /// <summary>
        /// Backing field for VarValid
        /// </summary>
        public TemperatureSimfmtInfValid_ItemTypedArgument<int> _VarValid;
        /// <summary>
        /// Looks up the validity option for a device value; unmatched values give null.
        /// </summary>
        private HMI.Core.TypedArgumentConversion<T, TemperatureSimfmtInfValid_Item<T>> converter12<T>(TemperatureSimfmtInfValid<T> enumContainer) => (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
        
        /// <summary>
        /// Creates the argument
        /// </summary>
        private TemperatureSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            var enumContainer = new TemperatureSimfmtInfValid<T>("TemperatureSimValid", Environment, TextResourceManager);
            
            // Offset + 5 holds the validity code.
            return new TemperatureSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, converter12(enumContainer), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        /// <summary>
        ///                              
        /// Simulation, process values incl. values for data backup <br />                              
        /// May be changed, if simulation is on <br />                              
        /// 0 = TemperatureSimtp_Valid_0    Valid    <br />                              
        /// 1 = TemperatureSimtp_Valid_1    Function check    <br />                              
        /// 2 = TemperatureSimtp_Valid_2    Invalid data    <br />                              
        /// 3 = TemperatureSimtp_Valid_3    Functional defect    <br />                              
        /// 4 = TemperatureSimtp_Valid_4    Out of specification    <br />                              
        /// 5 = TemperatureSimtp_Valid_5    Maintenance    <br />                              
        /// 6 = TemperatureSimtp_Valid_6    Parameterization mode    <br />                              
        /// 7 = TemperatureSimtp_Valid_7    Electronics change mode                            
        /// </summary>  
        public TemperatureSimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get
            {
                return _VarValid??(_VarValid = this.CreateVarValid<int>());
            }

            set
            {
                // Requires the argument to have been created by a read first.
                _VarValid.Value = value.Value;
            }
        }      
        
        /// <summary>
        /// Backing field for VarReadOnly
        /// </summary>
        public TemperatureSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        /// <summary>
        /// Maps the read-only state value to its option; unmatched values give null.
        /// </summary>
        private HMI.Core.TypedArgumentConversion<T, TemperatureSimReadOnly_Item<T>> converter13<T>(TemperatureSimReadOnly<T> enumContainer) => (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));
        
        /// <summary>
        /// Creates the argument
        /// </summary>
        private TemperatureSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            var enumContainer = new TemperatureSimReadOnly<T>("TemperatureSimReadOnly", Environment, TextResourceManager);
            
            // Offset + 6 holds the read-only state, the last of the seven slots.
            return new TemperatureSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, converter13(enumContainer), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }

        /// <summary>
        ///                              
        /// Display of enabled simulation state <br />                              
        /// 0 = TemperatureSimtp_SimVarReadOnly_0    Simulation off<br />                              
        /// 1 = TemperatureSimtp_SimVarReadOnly_1    Simulation on                            
        /// </summary>  
        public TemperatureSimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get
            {
                return _VarReadOnly??(_VarReadOnly = this.CreateVarReadOnly<int>());
            }

            set
            {
                // Copies the value into the existing argument; a null backing field throws here.
                _VarReadOnly.Value = value.Value;
            }
        }      
        
        /// <summary>
        /// Offset of the current struct
        /// </summary>
        public int Offset
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Initializes the contract information
        /// </summary>
        public TemperatureSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {            
            // Offset is the index of this struct's first argument in the shared array; the struct
            // reads from Offset through Offset + 6, so the array must hold at least Offset + 7
            // entries.
            Offset = offset;
        }                       
        
        /// <summary>
        /// Gets the number of elements in the struct
        /// </summary>        
        public int StructureLength
        {
            get
            {
                // Must match the seven slots used above; with an offset of 14, the next struct
                // would start at 21.
                return 7;
            }
        }     
        
        /// <summary>
        /// Enumerates all simple arguments
        /// </summary>
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading each property here also creates any argument not yet built, in the same
                // order as the slots.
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
        /// Enumerates all text resources
        /// </summary>
        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                // This struct exposes no text resources of its own.
                yield break;
            }
        }        
        
        /// <summary>
        ///                              
        /// Simulation=Off, On<br />                              
        /// 0 = TemperatureSimtp_Enabled_0    Simulation=Off<br />                              
        /// 1 = TemperatureSimtp_Enabled_1    Simulation=On                            
        /// </summary>  
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled
        {
            get
            {
                return VarSimEnable;
            }
        }      
        
        /// <summary>
        ///                              
        /// Valid value: appropriate in expert field <br />                              
        /// Simulated display value                            
        /// </summary>  
        public TypedArgument<double> SimulatedValue
        {
            get
            {
                // Like the other accessors this returns the cached argument held in VarSimValue.
                return VarSimValue;
            }
        }
        
        /// <summary>
        ///                              
        /// Valid value: appropriate in expert field                            
        /// </summary>  
        public TypedArgument<double> SimulationMinRange
        {
            get
            {
                return VarMinRange;
            }
        }      
        
        /// <summary>
        ///                              
        /// Valid value: appropriate in expert field                            
        /// </summary>  
        public TypedArgument<double> SimulationMaxRange
        {
            get
            {
                return VarMaxRange;
            }
        }      
        
        /// <summary>
        ///                              
        /// Simulation dialog box <br />                              
        /// K = UnitSelector_Temperature_FormatInfo_0    °K<br />                              
        /// °C = UnitSelector_Temperature_FormatInfo_1    °C<br />                              
        /// °F = UnitSelector_Temperature_FormatInfo_2    °F<br />                              
        /// °R = UnitSelector_Temperature_FormatInfo_3    °R                            
        /// </summary>  
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit
        {
            get
            {
                return VarUnit;
            }
        }      
        
        /// <summary>
        ///                              
        /// Simulation, process values incl. values for data backup <br />                              
        /// May be changed, if simulation is on <br />                              
        /// 0 = TemperatureSimtp_Valid_0    Valid    <br />                              
        /// 1 = TemperatureSimtp_Valid_1    Function check    <br />                              
        /// 2 = TemperatureSimtp_Valid_2    Invalid data    <br />                              
        /// 3 = TemperatureSimtp_Valid_3    Functional defect    <br />                              
        /// 4 = TemperatureSimtp_Valid_4    Out of specification    <br />                              
        /// 5 = TemperatureSimtp_Valid_5    Maintenance    <br />                              
        /// 6 = TemperatureSimtp_Valid_6    Parameterization mode    <br />                              
        /// 7 = TemperatureSimtp_Valid_7    Electronics change mode                            
        /// </summary>  
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid
        {
            get
            {
                return VarValid;
            }
        }      
        /// <summary>
        /// Get all readable arguments provided by this structure
        /// </summary>
        /// <returns>The readable arguments provided by this structure</returns>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            // The readable arguments are exactly the seven class arguments in slot order.
            return ClassArguments;
        }

        /// <summary>
        /// Display of enabled simulation state
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly
        {
            get
            {
                // Forwards the same cached argument as the public VarReadOnly property.
                return VarReadOnly;
            }
        }

        #region Manual code for the SimulationArgs interface
        /// <summary>
        /// Never assigned in this class, so it always returns null.
        /// </summary>
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; }
        #endregion
    }
}

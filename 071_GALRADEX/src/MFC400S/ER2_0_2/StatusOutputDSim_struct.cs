using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Linq;
using Components.Contract;

using MFC400S.ER2_0_2;
using SimulationService.Contract.GDC;

namespace MFC400S.ER2_0_2
{   
    /// <summary>
    /// Structure for simulation gdc.
    /// </summary>
    public class StatusOutputDSim_struct : HMI.Core.ContractGeneration.ContractBase, ISimulationArgs
    {
        /// <summary>
        /// Each Var property binds to a fixed slot in Arguments: VarSimEnable is at Offset, and the
        /// rest follow up to Offset+6.
        /// </summary>
        public StatusOutputDSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        /// <summary>
        /// Get's or sets the OPC-item VarSimEnable. OPC variable.
        /// </summary>
        /// <value>Shows if simulation is enabled</value>                
        public StatusOutputDSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get
            {
                // Lazily created and cached; the setter dereferences this field, so the getter
                // must run before the setter or the setter throws NullReferenceException.
                return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
            }

            // The setter copies only the raw int value into the existing argument; it never
            // replaces the cached instance.
            set
            {
                ((HMI.Core.TypedArgument<int>)_VarSimEnable).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Create method for the OPC-item VarSimEnable.
        /// </summary>
        private StatusOutputDSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            // A fresh enum container is built for each argument; its name string selects the value
            // table used for item lookups.
            StatusOutputDSimfmtInfEnabled<T> enumContainer = new StatusOutputDSimfmtInfEnabled<T>("StatusOutputDSimEnabled", base.Environment, base.TextResourceManager);
            // The lambdas map a raw value to the first item with an equal Value (null if none
            // matches) and map an item back to its raw value.
            return new StatusOutputDSimfmtInfEnabled_ItemTypedArgument<T>(
                Arguments[Offset], TextResourceManager,
                (a,v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value)),(a,e)=>EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }

        /// <summary>
        /// VarSimValue reads slot Offset+1 as an enumerated combo value.
        /// </summary>
        public FmtInfgdc_11041_28_ItemTypedArgument<int> _VarSimValue;
        /// <summary>
        /// Get's or sets the OPC-item VarSimValue. OPC variable.
        /// </summary>
        /// <value>Shows the simulated value</value>                
        public FmtInfgdc_11041_28_ItemTypedArgument<int> VarSimValue
        {
            get
            {
                return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_VarSimValue).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Create method for the OPC-item VarSimValue.
        /// </summary>
        private FmtInfgdc_11041_28_ItemTypedArgument<T> CreateVarSimValue<T>()
        {
            // CreateVarSimValue is generic so that SimulatedValue can build a double-typed
            // argument over the same slot.
            FmtInfgdc_11041_28<T> enumContainer = new FmtInfgdc_11041_28<T>("gdc_11041_28", base.Environment, base.TextResourceManager);
            return new FmtInfgdc_11041_28_ItemTypedArgument<T>(
                Arguments[Offset+1], TextResourceManager,
                (a,v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value)),(a,e)=>EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }

        /// <summary>
        /// VarMinRange is a plain double argument at slot Offset+2.
        /// </summary>
        public HMI.Core.TypedArgument<double> _VarMinRange;
        /// <summary>
        /// Get's or sets the OPC-item VarMinRange. OPC variable.
        /// </summary>
        /// <value>Minimum value of the represented process value</value>                
        public HMI.Core.TypedArgument<double> VarMinRange
        {
            get
            {
                return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
            }

            set
            {
                // Copies the value into the existing argument; this throws if the getter has not
                // yet created _VarMinRange.
                _VarMinRange.Value = value.Value;
            }
        }

        /// <summary>
        /// Create method for the OPC-item VarMinRange.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
        }

        /// <summary>
        /// VarMaxRange is a plain double argument at slot Offset+3.
        /// </summary>
        public HMI.Core.TypedArgument<double> _VarMaxRange;
        /// <summary>
        /// Get's or sets the OPC-item VarMaxRange. OPC variable.
        /// </summary>
        /// <value>Maximum value of the represented process value</value>                
        public HMI.Core.TypedArgument<double> VarMaxRange
        {
            get
            {
                return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>());
            }

            set
            {
                // Like VarMinRange, this needs _VarMaxRange to have been created by the getter
                // first.
                _VarMaxRange.Value = value.Value;
            }
        }

        /// <summary>
        /// Create method for the OPC-item VarMaxRange.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
        }

        /// <summary>
        /// VarUnit is at slot Offset+4.
        /// </summary>
        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
        /// <summary>
        /// Get's or sets the OPC-item VarUnit. OPC variable.
        /// </summary>
        /// <value>Shows the unit of the simulated value</value>                
        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit
        {
            get
            {
                return _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_VarUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Create method for the OPC-item VarUnit.
        /// </summary>
        private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            Format_gdc_42186_32<T> enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", base.Environment, base.TextResourceManager);
            return new Format_gdc_42186_32_ItemTypedArgument<T>(
                Arguments[Offset+4], TextResourceManager,
                (a,v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value)),(a,e)=>EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }

        /// <summary>
        /// VarValid is at slot Offset+5.
        /// </summary>
        public StatusOutputDSimfmtInfValid_ItemTypedArgument<int> _VarValid;
        /// <summary>
        /// Get's or sets the OPC-item VarValid. OPC variable.
        /// </summary>
        /// <value>Shows if the simulated value is valid of not</value>                
        public StatusOutputDSimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get
            {
                return _VarValid ?? (_VarValid = CreateVarValid<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_VarValid).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Create method for the OPC-item VarValid.
        /// </summary>
        private StatusOutputDSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            StatusOutputDSimfmtInfValid<T> enumContainer = new StatusOutputDSimfmtInfValid<T>("StatusOutputDSimValid", base.Environment, base.TextResourceManager);
            return new StatusOutputDSimfmtInfValid_ItemTypedArgument<T>(
                Arguments[Offset+5], TextResourceManager,
                (a,v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value)),(a,e)=>EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }

        /// <summary>
        /// VarReadOnly is at slot Offset+6, the last of the seven slots counted by StructureLength.
        /// </summary>
        public StatusOutputDSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        /// <summary>
        /// Get's or sets the OPC-item VarReadOnly. OPC variable.
        /// </summary>
        /// <value>Event needing confirmation</value>                
        public StatusOutputDSimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get
            {
                return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_VarReadOnly).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Create method for the OPC-item VarReadOnly.
        /// </summary>
        private StatusOutputDSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            StatusOutputDSimReadOnly<T> enumContainer = new StatusOutputDSimReadOnly<T>("StatusOutputDSimReadOnly", base.Environment, base.TextResourceManager);
            return new StatusOutputDSimReadOnly_ItemTypedArgument<T>(
                Arguments[Offset+6], TextResourceManager,
                (a,v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value)),(a,e)=>EnumFieldConverter<T>.ConvertFrom(e.Value),
                enumContainer.All);
        }

        /// <summary>
        /// Struct offset.
        /// </summary>
        public int Offset { get; }
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusOutputDSim_struct"/> class.
        /// </summary>
        public StatusOutputDSim_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) :
            base(arguments, environment, textResourceManager)
        {
            // Offset is where this structure's seven arguments start inside the shared Arguments
            // array. For example, offset 14 uses slots 14 to 20.
            Offset = offset;
                    }

        /// <summary>
        /// Length of structure.
        /// </summary>
        public int StructureLength {
            get {
                // This must equal the number of slots read, Offset through Offset+6, which is also
                // the count yielded by ClassArguments.
                return 7;
            }
        }

        /// <summary>
        /// Gets the class members.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {            
            get            
            {
                // The yield order follows the slot order, Offset to Offset+6; each yield creates
                // the property's argument on first use.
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
        /// Gets the text resources.
        /// </summary>
        /// <value>The text resources.</value>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // This structure contributes no text resources of its own.
                yield break;
            }
        }

        /// <summary>
        /// Gets the OPC-item VarSimEnable.
        /// </summary>
        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled
        {
            get
            {
                return VarSimEnable;
            }
        }

        /// <summary>
        /// Gets the OPC- VarSimValue.
        /// </summary>
        public TypedArgument<double> SimulatedValue
        {
            get
            {
                // Builds a new argument on every call instead of using the cached _VarSimValue, so
                // two reads return distinct instances over the same slot.
                return (TypedArgument<double>)CreateVarSimValue<double>();
            }
        }

        /// <summary>
        /// Gets the OPC-item VarMinRange.
        /// </summary>
        public TypedArgument<double> SimulationMinRange
        {
            get
            {
                return VarMinRange;
            }
        }

        /// <summary>
        /// Gets the OPC-item VarMaxRange.
        /// </summary>
        public TypedArgument<double> SimulationMaxRange
        {
            get
            {
                return VarMaxRange;
            }
        }

        /// <summary>
        /// Gets the OPC-item VarUnit.
        /// </summary>
        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit
        {
            get
            {
                return VarUnit;
            }
        }

        /// <summary>
        /// Gets the OPC-item VarValid.
        /// </summary>
        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid
        {
            get
            {
                return VarValid;
            }
        }        
    
        /// <summary>
        /// Gets all readable args.
        /// </summary>
        /// <returns>IEnumerable&lt;HMI.Core.IArgument&gt;.</returns>
        public IEnumerable<IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }

        /// <summary>
        /// Explicit implementation, so ISimulationArgs callers get VarReadOnly typed as a standard
        /// combo argument.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly
        {
            get
            {
                return VarReadOnly;
            }
        }

        /// <summary>
        /// Gets the OPC- VarSimValue.
        /// </summary>
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue
        {
            get
            {
                // Exposes the int-typed simulated value as a long combo argument.
                return VarSimValue.Cast<int, long>();
            }
        }
    }
}

/*
 * Exposes a factory reset as two enum-style parameter wrappers followed by a nested
 * synchronisation block, all laid out on consecutive argument slots. The request wrapper uses slot
 * Offset, the status wrapper uses Offset+1, and FactoryDefaults_SynchronizeParameters_ES starts at
 * Offset+2. That gives 2 + 104 = 106 slots. Each part is created on first access and cached, and
 * the contract properties return those cached instances. The context constructor delegates with
 * offset 0.
 */
using FactoryDefaults.Service.Contract;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Runtime;
using HMI.Runtime.Mobile;
using HMIContracts.Internationalization;
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// Service to set the device back to factory default and expose synchronized operation data.
    #nullable enable
    public class FactoryDefaultsService: HMI.Core.ContractGeneration.ContractBase, global::FactoryDefaults.Service.Contract.HMI.IFactoryDefaultServiceContract
    {
        public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();
        /// <summary>
        /// Cache fields; null until the matching property getter first runs.
        /// </summary>
        public Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<int> _Par_44004_BleOperationRequest;
        public Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<int> _Par_42003_OpRequestStatus;
        public FactoryDefaults_SynchronizeParameters_ES _FactoryDefaults_SynchronizeParameters_ES;

        public int Offset { get; }

        public FactoryDefaultsService(IArgument [] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset): 
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds a combo wrapper whose raw integer value is converted to and from a selectable
        /// item taken from the enum container's item list.
        /// </summary>
        Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<T> CreatePar_44004_BleOperationRequest<T>()
        {
            // Item list for the request parameter, built with the environment and text resources.
            var enumContainer = new Par_44004_BleOperationRequest_FormatInfo<T>("par_44004", Environment, TextResourceManager);
            // Raw to item: picks the first item whose value equals the raw one, or default when
            // none matches.
            var converter0 = new TypedArgumentConversion<T, Par_44004_BleOperationRequest_FormatInfo_Item<T>>((_, v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value)));
            // Item to raw: converts the chosen item's value back to T for writing.
            var converterBack = new TypedArgumentConversion<Par_44004_BleOperationRequest_FormatInfo_Item<T>, T>((_, e)=>EnumFieldConverter<T>.ConvertFrom(e.Value));
            return new Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, converter0, converterBack, enumContainer.All);
        }

        public Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<int> Par_44004_BleOperationRequest
        {
            get 
            {
                return _Par_44004_BleOperationRequest ?? (_Par_44004_BleOperationRequest = this.CreatePar_44004_BleOperationRequest<int>());
            }
            set 
            {
                // Copies only the value into the cached wrapper, so the getter must have run
                // first.
                _Par_44004_BleOperationRequest.Value = value.Value;
            }
        }
        /// <summary>
        /// Same conversion setup as the request parameter, bound to slot Offset+1.
        /// </summary>
        Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42003_OpRequestStatus<T>()
        {
            var enumContainer = new Par_42003_OpRequestStatus_FormatInfo<T>("par_42003", Environment, TextResourceManager);
            var converter0 = new TypedArgumentConversion<T, Par_42003_OpRequestStatus_FormatInfo_Item<T>>((_, v)=>enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality(v, e.Value)));
            var converterBack = new TypedArgumentConversion<Par_42003_OpRequestStatus_FormatInfo_Item<T>, T>((_, e)=>EnumFieldConverter<T>.ConvertFrom(e.Value));
            return new Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+1], TextResourceManager, converter0, converterBack, enumContainer.All);
        }

        public Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<int> Par_42003_OpRequestStatus
        {
            get 
            {
                return _Par_42003_OpRequestStatus ?? (_Par_42003_OpRequestStatus = this.CreatePar_42003_OpRequestStatus<int>());
            }
            set 
            {
                _Par_42003_OpRequestStatus.Value = value.Value;
            }
        }
        public FactoryDefaults_SynchronizeParameters_ES FactoryDefaults_SynchronizeParameters_ES
        {
            get 
            {
                // The nested block begins at Offset+2; with offset 0 it covers slots 2 to 105.
                return _FactoryDefaults_SynchronizeParameters_ES ?? (_FactoryDefaults_SynchronizeParameters_ES = new FactoryDefaults_SynchronizeParameters_ES(Arguments, Environment, TextResourceManager, Offset+2));
            }
        }
        /// <summary>
        /// Two own slots plus the nested block's 104.
        /// </summary>
        public int StructureLength => 106;

        /// <summary>
        /// Order is request, status, then every nested argument in the nested block's own order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get 
            {
                yield return Par_44004_BleOperationRequest;
                yield return Par_42003_OpRequestStatus;
                foreach(var progItem in FactoryDefaults_SynchronizeParameters_ES.ClassArguments)
                {
                    yield return progItem;
                }
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get 
            {
                yield break;
            }
        }
        /// <summary>
        /// Offset 0, so this service starts at the first argument slot.
        /// </summary>
        public FactoryDefaultsService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0){
        }

        public static string ContractId = "FactoryDefaults.Service.EntryPoint";

        public int ResetToDefaultsOperationType => 35;

        /// <summary>
        /// Returns the cached request wrapper typed as a combo argument.
        /// </summary>
        public IComboTypedArgument<int, global::HMI.Core.ContractGeneration.IStandardComboMember<int>> StartResetToFactory => Par_44004_BleOperationRequest;

        public TypedArgument<int> OperationRequestStatus => Par_42003_OpRequestStatus;

        /// <summary>
        /// Only the nested block's arguments; the request and status wrappers are not included.
        /// </summary>
        public IEnumerable<IArgument> ParametersToSync => FactoryDefaults_SynchronizeParameters_ES.ClassArguments;

        /// <summary>
        /// Operator is the lowest access role that the contract reports for this operation.
        /// </summary>
        public AccessRole MinimumRequiredAccessRole => AccessRole.Operator;

        /// <summary>
        /// Delegates the mapping of the raw status value to GALRADEXUtils.MapOperationStatus.
        /// </summary>
        public global::FactoryDefaults.Service.Contract.HMI.FactoryDefaultsOperationStatus MapOperationStatus(int value)
        {
            return GALRADEXUtils.MapOperationStatus(value);
        }
    }
}

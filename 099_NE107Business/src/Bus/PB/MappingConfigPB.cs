/*
 * Builds the Profibus mapping configuration. PopulateArguments reads the Profibus NE107 contract
 * into an ArgumentsPB, holding either the 32-parameter or the single-parameter detailed status,
 * and SetMappingTransmission then wraps those arguments in a MappingTransmissionPB. The base
 * MappingConfig.Initialize calls PopulateArguments before SetMappingTransmission, so Arguments is
 * already filled when the transmission is created. State changes raised by the transmission come
 * back through OnMappingStateChanged and are passed on to MappingUpdated subscribers.
 */
using System;
using System.Linq;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Business.Bus;
using NE107.Business.Configuration;
using NE107.Business.Mapping;
using NE107.Contract;
using NE107.Contract.Status.ProfibusSpecific;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using TextResources;

namespace NE107.Business.Bus.PB
{
    /// <summary>
    /// NE107 PB Mapping config.
    /// </summary>
    public class MappingConfigPB : MappingConfig
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MappingConfigPB"/> class.
        /// </summary>
        /// <param name="tunelType">Tunneltype.</param>
        public MappingConfigPB(TunnelType tunelType) : base(BusType.Profibus, tunelType)
        {
        }

        /// <summary>
        /// Populates the main required arguments.
        /// </summary>
        /// <param name="hmiContract">IHmiContract.</param>
        protected override void PopulateArguments(IHmiContract hmiContract)
        {
            // The contract stays null when hmiContract implements neither Profibus status
            // interface, which leads to the exception below.
            IProfibusNE107Contract contract = null;
            // The 32-parameter interface is tested first, so a contract that implements both
            // interfaces is treated as 32-parameter.
            if (hmiContract is IProfibusNE107Status32Params)
            {
                contract = hmiContract as IProfibusNE107Status32Params;
            }
            else if (hmiContract is IProfibusNE107StatusOneParam)
            {
                contract = hmiContract as IProfibusNE107StatusOneParam;
            }

            if (contract == null)
            {
                throw new Exception("The provided HMIContract is not the required one! Should be of type IProfibusNE107Contract.");
            }

            // Only this mapping path fills ParamFilterState; NE107ConfigPB sets CommunicationFlag
            // instead and leaves the filter states null.
            ArgumentsPB argsPB = new ArgumentsPB
            {
                StatusMode = contract.StatusType,
                MappingClassic = contract.StatusMappingClassic,
                MappingCondensed = contract.StatusMappingCondensed,
                ParamFilterState = contract.FilteredGroupStatus
            };

            // The same interface test is repeated so that only the matching status argument is
            // filled; IsStatusMappedOn32Params later tells MappingTransmissionPB which of the two
            // to read.
            if (hmiContract is IProfibusNE107Status32Params)
            {
                argsPB.Complete32ParamsStatus = ((IProfibusNE107Status32Params)contract).Detailed32GroupStatus;
                argsPB.IsStatusMappedOn32Params = true;
            }
            else if (hmiContract is IProfibusNE107StatusOneParam)
            {
                argsPB.CompleteParamStatus = ((IProfibusNE107StatusOneParam)contract).DetailedGroupStatus;
                argsPB.IsStatusMappedOn32Params = false;
            }

            // Must be set here, because the base Initialize passes Arguments to
            // SetMappingTransmission right after this method returns.
            this.Arguments = argsPB;
        }

        /// <summary>
        /// Sets the Initial mapping from camm communication
        /// </summary>
        /// <param name="pluginId">current plugin id</param>
        /// <param name="statusInfo">Statusinfo from camm</param>
        /// <param name="args">IArguments</param>
        /// <param name="deviceAccess">IDeviceAccess</param>
        protected override void SetMappingTransmission(string pluginId, StatusInfo statusInfo, IArgumentGroups args, IDeviceAccess deviceAccess)
        {
            // Each call creates a fresh transmission bound to the current arguments and
            // StatusInfo.
            this.MappingTransmission = new MappingTransmissionPB();
            this.MappingTransmission.Initialize(BusType.Profibus, pluginId, statusInfo, args, deviceAccess);
            // Removing the handler before adding it leaves exactly one subscription of this
            // handler.
            this.MappingTransmission.MappingStateChanged -= this.OnMappingStateChanged;
            this.MappingTransmission.MappingStateChanged += this.OnMappingStateChanged;
        }

        /// <summary>
        /// For all busses: mapping argument has changed
        /// </summary>
        /// <param name="mappingState">AbstractMapping</param>
        private void OnMappingStateChanged(MappingState mappingState)
        {
            // Reading, Writing, Error and any other state not listed below raise no MappingUpdated
            // event.
            switch (mappingState)
            {
                case MappingState.Read:
                    // On Read the device mapping, filter states and condition mask are first
                    // copied into StatusInfo, so subscribers see the updated payload when the
                    // event fires.
                    this.MappingTransmission.WriteMappingToPayload(this.StatusInfo);
                    this.OnMappingUpdated(MappingState.Read);
                    break;
                case MappingState.Changed:
                    this.OnMappingUpdated(MappingState.Changed);
                    break;
                case MappingState.Written:
                    this.OnMappingUpdated(MappingState.Written);
                    break;
                case MappingState.WriteError:
                    this.OnMappingUpdated(MappingState.WriteError);
                    break;
                case MappingState.Default:
                    this.OnMappingUpdated(MappingState.Default);
                    break;
            }
        }
    }
}

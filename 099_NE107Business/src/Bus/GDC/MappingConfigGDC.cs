/*
 * Builds the mapping-configuration argument set for GDC and HART devices from a HART NE107
 * contract and hands it to a MappingTransmissionGDC. The transmission's state changes are relayed
 * back through OnMappingUpdated, and a finished read first copies the device mapping into
 * StatusInfo so listeners see the new values.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.StateMachine;
using NE107.Business.Configuration;
using NE107.Business.Mapping;
using NE107.Contract;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System;

namespace NE107.Business.Bus.GDC
{
    public class MappingConfigGDC : MappingConfig
    {
        public MappingConfigGDC(BusType busType, TunnelType tunnelType) : base(busType, tunnelType)
        {
        }

        protected override void PopulateArguments(IHmiContract hmiContract)
        {
            // Only the mapping and the communication flag are taken from the contract; a contract
            // of any other type stops set-up with an exception.
            var contractGDC = hmiContract as IHARTNE107Contract;
            if (contractGDC == null)
            {
                throw new NullReferenceException("contract");
            }

            Arguments = new ArgumentsGDC
            {
                Mapping = contractGDC.StatusMapping,
                CommunicationFlag = contractGDC.CommunicationFlag
            };
        }

        protected override void SetMappingTransmission(string pluginId, StatusInfo statusInfo, IArgumentGroups args, HMI.Core.DeviceAccess.IDeviceAccess deviceAccess)
        {
            MappingTransmission = new MappingTransmissionGDC();
            MappingTransmission.Initialize(BusType, pluginId, statusInfo, args, deviceAccess);
            // The handler is attached after Initialize, so the transmission's own set-up raises no
            // state change here.
            MappingTransmission.MappingStateChanged += MappingTransmission_MappingStateChanged;
        }

        private void MappingTransmission_MappingStateChanged(MappingState mappingState)
        {
            if (mappingState == MappingState.Read)
            {
                // On Read the argument already holds the device value, so it is copied into
                // StatusInfo before listeners are told of the new state.
                MappingTransmission.WriteMappingToPayload(StatusInfo);
            }
            OnMappingUpdated(mappingState);
        }
    }
}

/*
 * Sets up the Foundation Fieldbus mapping configuration. It builds the bus argument set from the
 * HMI contract, attaches a MappingTransmissionFF to carry that set to and from the device, and
 * turns the transmission's state changes into mapping updates. PopulateArguments supplies the
 * Arguments that SetMappingTransmission later hands to the transmission. A completed read is
 * decoded into StatusInfo before listeners hear of it.
 */
using System;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Business.Configuration;
using NE107.Business.Mapping;
using NE107.Contract;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Business.Bus.FF
{
    public class MappingConfigFF : MappingConfig
    {

        public MappingConfigFF(TunnelType tunelType) :
            base(BusType.FoundationFieldbus, tunelType)
        {

        }

        protected override void PopulateArguments(IHmiContract hmiContract)
        {
            // check if hmi contract is of expected type
            IFFNE107MappingContract ffHMIContract = hmiContract as IFFNE107MappingContract;
            // Any other contract type, or null, stops configuration with an exception, so
            // Arguments is never left unset.
            if (ffHMIContract == null)
            {
                throw new Exception("The provided HMIContract is not the required one! Should be of type IFFNE107MappingContract.");
            }
            NE107ArgsFF ffArgs = new NE107ArgsFF
            {
                IsCompressionEnabled = ffHMIContract.Config.IsCompressionEnabled,
                CategoryMapFail = ffHMIContract.CategoryMapFail,
                CategoryMapOff = ffHMIContract.CategoryMapOff,
                CategoryMapMaint = ffHMIContract.CategoryMapMaint,
                CategoryMapCheck = ffHMIContract.CategoryMapCheck,
                ExtendedMap = ffHMIContract.ExtendedMaps
            };

            // Each category map keeps one bit per event group, so a group can be flagged in
            // several categories at once.
            IsMultiCategorySelection = true;
            IsCompressionEnabled = ffHMIContract.Config.IsCompressionEnabled;
            IsEventMaskable = true;
            Arguments = ffArgs;
        }

        protected override void SetMappingTransmission(string pluginId, StatusInfo statusInfo, IArgumentGroups args, IDeviceAccess deviceAccess)
        {
            MappingTransmission = new MappingTransmissionFF();
            MappingTransmission.Initialize(BusType.FoundationFieldbus, pluginId, statusInfo, args, deviceAccess);
            // Removing the handler before adding it keeps OnMappingStateChanged attached at most
            // once to this transmission.
            MappingTransmission.MappingStateChanged -= OnMappingStateChanged;
            MappingTransmission.MappingStateChanged += OnMappingStateChanged;
        }

        private void OnMappingStateChanged(MappingState mappingState)
        {
            switch (mappingState)
            {
                case MappingState.Read:
                    // The freshly read arguments are decoded into StatusInfo first, so listeners
                    // of the Read update see the device's mapping.
                    MappingTransmission.WriteMappingToPayload(StatusInfo);
                    OnMappingUpdated(MappingState.Read);
                    break;
                case MappingState.Changed:
                    OnMappingUpdated(MappingState.Changed);
                    break;
                case MappingState.Written:
                    OnMappingUpdated(MappingState.Written);
                    break;
                case MappingState.Default:
                    OnMappingUpdated(MappingState.Default);
                    break;
                case MappingState.Writing:
                // Writing, and any state without a case here such as Reading or Error, raises no
                // mapping update.
                default:
                    break;
            }

        }
    }
}

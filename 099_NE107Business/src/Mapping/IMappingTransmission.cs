/*
 * Declares the contract for moving an NE107 mapping between StatusInfo, the bus arguments and the
 * device, with the actions, states and handler delegates that report its progress.
 */
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Business.Mapping
{
    public enum MappingAction { Read, SetDefault, Write };
    public delegate void MappingEventHandler(MappingAction action);
    /// <summary>
    /// In MappingTransmissionFF a write goes from Writing to Written or Error, a read starts at
    /// Reading, and edits to the arguments raise Changed.
    /// </summary>
    public enum MappingState { Reading, Read, Writing, Written, Default, Changed, Error, WriteError, WriteCanceled};
    public delegate void MappingStateChangedEventHandler(MappingState mappingState);
    public delegate void UpdateMappingHandler(StatusInfo infoSet);

    public interface IMappingTransmission
    {
        void Initialize(BusType communicationBus, string pluginId, StatusInfo statusInfo, IArgumentGroups args, IDeviceAccess deviceAccess);
        void WriteMappingToPayload(StatusInfo infoSet);
        void WriteMappingToArguments(StatusInfo infoSet);
        void WriteToDevice();
        void SetToDefault();
        void ReadFromDevice();

        event MappingStateChangedEventHandler MappingStateChanged;
    }
}

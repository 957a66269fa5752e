/*
 * Moves the NE107 status mapping between StatusInfo, the mapping argument and the device. Edits go
 * from StatusInfo into the argument, WriteToDevice sends that argument, and ReadFromDevice loads
 * it again. The last mapping known to be on the device is kept so a failed or cancelled write can
 * restore the argument. On HART, whenever the payload does not already hold the GDC form, the
 * mapping is converted between the HART and GDC forms in both directions.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Business.Mapping;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Lib.Bus.HART;
using System.Collections.Generic;
using System.Linq;

namespace NE107.Business.Bus.GDC
{
    public class MappingTransmissionGDC : MappingTransmission
    {
        private const string TransactionId = "NE107_Mapping";

        /// <summary>
        /// True from the first edit until a write finishes or the mapping is reset; while set,
        /// later edits keep the first remembered device value.
        /// </summary>
        private bool hasUnwrittenMapping;
       
        public override void Initialize(BusType communicationBus, string pluginId, StatusInfo initializedSet, IArgumentGroups args, HMI.Core.DeviceAccess.IDeviceAccess deviceAccess)
        {
            base.Initialize(communicationBus, pluginId, initializedSet, args, deviceAccess);
            this.pluginId = pluginId;
            this.deviceAccess = deviceAccess;
            this.args = (NE107Args)args;
            // The argument is assumed to hold the device mapping at this point, so it becomes the
            // value that a failed write restores.
            RememberDeviceMapping();
        }

        public override void WriteMappingToPayload(StatusInfo infoSet)
        {
            var mappingHART = ((ArgumentsGDC)args).Mapping.Value;

            var mapping = mappingHART;
            // The argument holds the device's own form, so a HART device whose payload lacks the
            // GDC mapping needs it converted before SetMapping.
            if (CommunicationBus == BusType.HART && !infoSet.IsGDCMapping)
            {
                mapping = ConversionHART.ConvertMappingHART2GDC(mappingHART);
            }
            infoSet.SetMapping(mapping, true);

            base.WriteMappingToPayload(infoSet);
        }

        public override void WriteMappingToArguments(StatusInfo infoSet)
        {
            // The device value is stored before the argument is first overwritten with an edited
            // mapping, so ResetDeviceMapping can restore it.
            if (!hasUnwrittenMapping)
            {
                // Only the first of several edits saves the value, so a second edit cannot
                // overwrite the saved device mapping with the first edit.
                RememberDeviceMapping();
            }
            hasUnwrittenMapping = true;

            var mapping = infoSet.GetMapping(true);

            if (CommunicationBus == BusType.HART && !infoSet.IsGDCMapping)
            {
                // Reverse of the conversion in WriteMappingToPayload, so the argument again holds
                // what a HART device expects.
                mapping = ConversionHART.ConvertMappingGDC2HART(mapping);
            }

            ((ArgumentsGDC)args).Mapping.Value = mapping;

            OnMappingStateChanged(MappingState.Changed);
        }

        public override void WriteToDevice()
        {
            var gdcArguments = (ArgumentsGDC)args;

            // Only the mapping argument is sent; the outcome arrives later in
            // DeviceMappingWriteRequestCompleted.
            deviceAccess.DeviceCommunication.WriteAsync(
                new IArgument[] { gdcArguments.Mapping },
                DeviceMappingWriteRequestCompleted,
                pluginId,
                false);

            OnMappingStateChanged(MappingState.Writing);
        }

        private void DeviceMappingWriteRequestCompleted(IEnumerable<HMI.Core.DeviceAccess.ArgumentResult> writeResults, HMI.Core.DeviceAccess.RequestStatus overallWriteStatus)
        {
            switch (overallWriteStatus)
            {
                case HMI.Core.DeviceAccess.RequestStatus.Success:
                    // The written value is now the device value, so it becomes the new restore
                    // point and the unwritten flag clears.
                    RememberDeviceMapping();
                    OnMappingStateChanged(MappingState.Written);
                    break;
                case HMI.Core.DeviceAccess.RequestStatus.Failure:
                    // Failure and cancellation both put the last known device mapping back into
                    // the argument, so the editor does not show a value the device never took.
                    ResetDeviceMapping();
                    OnMappingStateChanged(MappingState.WriteError);
                    break;
                case HMI.Core.DeviceAccess.RequestStatus.Cancelled:
                    ResetDeviceMapping();
                    OnMappingStateChanged(MappingState.WriteCanceled);
                    break;
            }
        }

        public override void ReadFromDevice()
        {
            var nE107Args = (ArgumentsGDC)args;

            var argsToRead = new List<IArgument> { nE107Args.Mapping };

            // Check communication flag only if flag argument exists.
            if (nE107Args.CommunicationFlag != null && !nE107Args.CommunicationFlagRead)
            {
                // The flag is read at most once per session; after a read marks it as read, later
                // reads fetch only the mapping.
                argsToRead.Add(nE107Args.CommunicationFlag);
            }

            ReadRequest(argsToRead.ToArray());

            OnMappingStateChanged(MappingState.Reading);
        }

        public override void RememberDeviceMapping()
        {
            ArgumentsGDC nE107Args = (ArgumentsGDC)args;
            hasUnwrittenMapping = false;
            // An empty value keeps the old restore point, but the unwritten flag is still cleared.
            if (string.IsNullOrEmpty(nE107Args.Mapping.Value))
            {
                return;
            }
            assumedDeviceMapping = nE107Args.Mapping.Value;
        }

        public void ResetDeviceMapping()
        {
            ArgumentsGDC nE107Args = (ArgumentsGDC)args;
            // Restores the argument only; nothing is sent to the device.
            nE107Args.Mapping.Value = assumedDeviceMapping;
            hasUnwrittenMapping = false;
        }
    }
}

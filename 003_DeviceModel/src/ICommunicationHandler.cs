/*
 * Moves model items to and from the device. ReadItems and WriteItems take batches of transmittable
 * items and report progress and the final result through callbacks rather than return values.
 * DirectRead and DirectWrite address one object by its object and sub number, carry a raw payload,
 * and report through completion delegates. DeviceStateChanged signals changes of the device state.
 */
using DeviceModel.CommunicationModel;
using System;
using System.Collections.Generic;
using DeviceModel.CommunicationModel.Interfaces;

namespace DeviceModel
{
    public interface ICommunicationHandler
    {
        event System.EventHandler DeviceStateChanged;

        void ReadItems(IEnumerable<ITransmittable> itemsToRead, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback, bool ignoreUnknownParameters = false);
        void WriteItems(IEnumerable<ITransmittable> itemsToWrite, Action<CommunicationResultEventArgs> ResultCallback, Action<CommunicationProgressEventArgs> ProgressCallback);
        void DirectWrite(IGdcObjectNumber id, byte[] payload, DeviceObjectWriteRequestCompleted operationCompletedCallback);
        void DirectRead(IGdcObjectNumber id, byte[] payload, DeviceObjectReadRequestCompleted operationCompletedCallback);
    }
}

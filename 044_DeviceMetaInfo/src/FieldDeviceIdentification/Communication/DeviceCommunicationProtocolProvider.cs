/*
 * Reads the device's communication protocol by requesting the catalog entries listed in
 * objectSymbols and casting the first byte of the single response to DeviceCommunicationProtocol.
 * Every failure ends in HART_BASIC_IO instead of an exception: a flagged communication error, a
 * response count other than one, a null response, or any exception thrown along the way.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DeviceMetaInfo.FieldDeviceIdentification.Communication
{
    internal class DeviceCommunicationProtocolProvider
    {
        /// <summary>
        /// Only one symbol is requested, so a usable reply holds exactly one response.
        /// </summary>
        private List<ObjectSymbol> objectSymbols = new List<ObjectSymbol>() { ObjectSymbol.CommunicationSelect };

        public async Task<DeviceCommunicationProtocol> GetDeviceCommunicationProtocol(IDeviceCommunicationController communicationController)
        {
            try
            {
                List<GdcObjectInfo> requestData = new List<GdcObjectInfo>();

                foreach (var objectSymbol in objectSymbols)
                {
                    requestData.Add(ObjectCatalogMapping.GetByObjectSymbol(objectSymbol));
                }

                ICommunicationResult receivedData = await communicationController.Read(requestData);

                if (receivedData.CommunicationErrorOccured)
                {
                    // Thrown only to reach the catch below, which turns it into the default
                    // protocol.
                    throw new DeviceCommunicationException();
                }

                if(receivedData.receivedResponses.Count==1 && receivedData.receivedResponses.First() != null){
                    
                    // An empty byte array throws here, and the catch returns the default instead.
                    return (DeviceCommunicationProtocol)receivedData.receivedResponses.First()[0];
                }

                return DeviceCommunicationProtocol.HART_BASIC_IO;
            }
            catch (Exception)
            {
                return DeviceCommunicationProtocol.HART_BASIC_IO;
            }
        }
    }
}

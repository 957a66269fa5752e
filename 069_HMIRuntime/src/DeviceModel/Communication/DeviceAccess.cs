/*
 * Bundles an environment, a device connection state, a communication channel and a logger behind
 * IDeviceAccess. It keeps the connection state's Online flag in step with the channel's online and
 * offline events. The constructor rejects null arguments, subscribes both event handlers and takes
 * the logger from the environment. DataModelBackend returns that same environment.
 */
using System;
using HMI.Core.DeviceAccess;
using HMI.Runtime.DeviceModel.Utils;
using LogLibrary;

using HMI.Core.Services;

namespace HMI.Runtime.DeviceModel.Communication
{

    public class DeviceAccess : IDeviceAccess
    {
        private readonly Environment environment;
        private readonly DeviceConnectionState devConState;
        private IDeviceCommunication devCom;
        private ILogger logger;

        public DeviceAccess(Environment environment, DeviceConnectionState devConState, DeviceCommunication devCom)
        {
            if (environment == null)
                throw new ArgumentNullException("dataModel");

            this.environment = environment;

            if (devConState == null)
                throw new ArgumentNullException("UaCommunicationOnline");

            this.devConState = devConState;

            if (devCom == null)
                throw new ArgumentNullException("communicationState");

            DeviceCommunication = devCom;


            // The handlers are attached to the constructor argument, so Online follows each later
            // event it raises. Until the first event arrives, the flag keeps whatever value it
            // already had.
            devCom.CommunicationOnline += new EventHandler(devCom_CommunicationOnline);
            devCom.CommunicationOffline += new EventHandler(devCom_CommunicationOffline);

            // This only sets the starting value, because the Logger setter can replace it
            // afterwards.
            Logger = environment.Logger;


        }

        void devCom_CommunicationOnline(object sender, System.EventArgs e)
        {
            devConState.Online = true;

        }

        void devCom_CommunicationOffline(object sender, System.EventArgs e)
        {
            devConState.Online = false;

        }






        public IDeviceConnectionState ConnectionState
        {
            get
            {

                return devConState;
            }
        }

        public IDeviceCommunication DeviceCommunication
        {
            get { return devCom; }
            set { devCom = value; }
        }

        public ILogger Logger
        {
            get { return logger; }
            set { logger = value; }
        }

        public IDataModelBackend DataModelBackend
        {
            // The environment itself serves as the backend, so no separate backend object is kept.
            get { return environment; }
        }
    }

}

/*
 * Carries data for the application's events: a discovered device, a response tagged with the id of
 * the device it came from, a device whose connection timed out, and a cipher-method choice. The
 * first three derive from EventArgs and are read-only once their constructors run. The
 * cipher-method args do not derive from EventArgs, and their settable SelectedCipherMethod lets a
 * handler write a choice into the same object.
 */
using System;
using LorroVex.Application.Interfaces;

namespace LorroVex.Application
{
    public class DeviceDiscoveredEventArgs : EventArgs
    {
        private readonly IKBleDevice device;

        public IKBleDevice Device => device;

        public DeviceDiscoveredEventArgs(IKBleDevice device)
        {
            this.device = device;
        }
    }

    public class ResponseAvailableEventArgs : EventArgs
    {
        private readonly string deviceId;
        private readonly IKBleResponse response;

        public string DeviceId => deviceId;
        public IKBleResponse Response => response;

        public ResponseAvailableEventArgs(string deviceId, IKBleResponse response)
        {
            this.deviceId = deviceId;
            this.response = response;
        }
    }

    public class ConnectionTimeoutEventArgs : EventArgs
    {
        private readonly IKBleDevice device;

        public IKBleDevice Device => device;

        public ConnectionTimeoutEventArgs(IKBleDevice device)
        {
            this.device = device;
        }
    }

    public class SelectCipherMethodEventArgs
    {
        /// <summary>
        /// Holds the enum's default value until something sets it. AvailableCipherMethods, by
        /// contrast, is fixed at construction.
        /// </summary>
        private LorroVexCipherMethod selectedCipherMethod;
        private readonly LorroVexCipherMethod availableCipherMethods;

        public LorroVexCipherMethod SelectedCipherMethod
        {
            get => selectedCipherMethod;
            set => selectedCipherMethod = value;
        }
        public LorroVexCipherMethod AvailableCipherMethods => availableCipherMethods;

        public SelectCipherMethodEventArgs(LorroVexCipherMethod availableCipherMethods)
        {
            this.availableCipherMethods = availableCipherMethods;
        }
    }
}

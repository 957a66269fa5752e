/*
 * Carries the outcome of a device communication to event handlers: a success flag, the parameters
 * that were transmitted and the device errors, all set once in the constructor and exposed only
 * through getters.
 */
using System;
using System.Collections.Generic;
using DeviceModel.ParameterModel.Interfaces;

namespace DeviceModel.CommunicationModel
{
    public class CommunicationResultEventArgs:EventArgs
    {
        private bool _success;
        private IEnumerable<DeviceErrorInformation> _deviceErrors;
        private IEnumerable<IParameter> _transmittedElements;

        /// <summary>
        /// Stores both sequences as given, without copying or null checks, so handlers see the
        /// caller's own collections and may receive null.
        /// </summary>
        public CommunicationResultEventArgs(bool success, IEnumerable<IParameter> transmittedElements, IEnumerable<DeviceErrorInformation> deviceErrors)
        {
            _success = success;
            _transmittedElements = transmittedElements;
            _deviceErrors = deviceErrors;
        }

        public bool Success => _success;
        public IEnumerable<DeviceErrorInformation> DeviceErrors => _deviceErrors;
        public IEnumerable<IParameter> TransmittedElements => _transmittedElements;
    }
}

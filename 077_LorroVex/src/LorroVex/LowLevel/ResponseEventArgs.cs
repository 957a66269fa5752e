/*
 * Event payload carrying a response name, the response object and a response-available handler;
 * name and response are fixed at construction.
 */
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using System;

namespace LorroVex.LowLevel
{
    internal class ResponseEventArgs : EventArgs
    {
        private readonly string _name;
        private readonly IKBleResponse _response;
        private ResponseAvailableEventHandler _handlerFct;

        public string Name => _name;
        public IKBleResponse Response => _response;

        /// <summary>
        /// The setter lets whoever receives these arguments replace the callback after
        /// construction.
        /// </summary>
        public ResponseAvailableEventHandler ResponseAvailable
        {
            get => _handlerFct;
            set => _handlerFct = value;
        }

        public ResponseEventArgs(string name, 
            IKBleResponse response, 
            ResponseAvailableEventHandler handlerFct)
        {
            _name = name;
            _handlerFct = handlerFct;
            _response = response;
        }
    }
}

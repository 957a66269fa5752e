// Written for this build: the connection result event data, absent from the decompiled sources.
using System;
using LorroVex.Application.Interfaces;

namespace LorroVex.Application
{
    /// <summary>
    /// Event data carrying the response of a connection attempt.
    /// </summary>
    public class LorroVexConnectionEventArgs : EventArgs
    {
        private readonly IKBleResponse response;

        public IKBleResponse Response => response;

        public LorroVexConnectionEventArgs(IKBleResponse response)
        {
            this.response = response;
        }
    }
}

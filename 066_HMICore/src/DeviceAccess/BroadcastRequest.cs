// Stand-in: written for this build from its callers.
using HMI.Base.Communication;

namespace HMI.Core.DeviceAccess
{
    public class BroadcastRequest
    {
        public BroadcastRequest(BroadcastRequestType type, TunnelType tunnel)
        {
            Type = type;
            Tunnel = tunnel;
        }

        public BroadcastRequestType Type { get; }

        public TunnelType Tunnel { get; }
    }
}

// Stand-in written from its callers (the flowmeter tests): a broadcast request sent through the GDC tunnel.
using HMI.Base.Communication;

namespace OpticheckDiagnosis.TestFramework.Communication.Gdc
{
    public class GdcBroadcastRequest : IBroadcastRequest
    {
        public GdcBroadcastRequest(BroadcastMessageType type)
        {
            Type = type;
        }

        public BroadcastMessageType Type { get; }

        public TunnelType Tunnel => TunnelType.GDC;
    }
}

/*
 * Protobuf enum for a broadcast outcome, with BroadcastSuccess as 0.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcBroadcastResult
    {
        [OriginalName("BROADCAST_SUCCESS")]
        BroadcastSuccess = 0,
        [OriginalName("BROADCAST_FAILURE")]
        BroadcastFailure = 1,
    }
}

/*
 * Kinds of broadcast request: cold start, warm start or error reset.
 */
namespace HMI.Core.DeviceAccess
{
    public enum BroadcastRequestType
    {
        ColdStart,
        WarmStart,
        ResetErrors,
    }
}

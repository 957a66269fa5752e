/*
 * Callback type passed to BroadcastAsync; it receives a RequestStatus.
 */
namespace HMI.Core.DeviceAccess
{
    public delegate void BroadcastRequestTransmitted(RequestStatus requestStatus);
}

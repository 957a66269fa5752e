/*
 * Callback for ReadAllAsync that receives only the overall request status.
 */
namespace HMI.Core.DeviceAccess
{
    public delegate void ReadAllCompleted(
        RequestStatus requestStatus);
}

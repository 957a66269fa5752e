/*
 * Tells whether a direct device access request reads or writes.
 */
namespace HMI.Core.DeviceAccess
{
    public enum DirectDeviceAccessRequestTransactionType
    {
        Read,
        Write,
    }
}

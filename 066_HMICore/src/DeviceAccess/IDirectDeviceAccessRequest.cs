/*
 * Direct device request holding its transaction type and its request data as a string.
 */
namespace HMI.Core.DeviceAccess
{


    public interface IDirectDeviceAccessRequest
    {
        DirectDeviceAccessRequestTransactionType TransactionType { get; }

        string RequestData { get; }
    }
}

/*
 * Receiver for cyclic telegram notifications, called with a device id and the notification.
 */
using LorroVex.Transaction.Gdc;

namespace LorroVex.Application.Interfaces
{
    public interface IKBleResultCallback
    {
        void NotificationReceived(string deviceId, IKBleNotification<LorroVexGdcCyclicTelegram> notification);
    }
}

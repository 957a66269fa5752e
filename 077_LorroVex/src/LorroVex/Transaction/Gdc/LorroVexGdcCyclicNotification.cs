/*
 * Builds the library's view of a received GDC cyclic notification by copying the counter and
 * converting each incoming cyclic telegram to a LorroVexGdcCyclicTelegram, keeping the input
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Messages;

namespace LorroVex.Transaction.Gdc
{
    /// <summary>
    /// Represents a GDC cyclic notification telegram
    /// </summary>
    public class LorroVexGdcCyclicNotification : IKBleNotification<LorroVexGdcCyclicTelegram>
    {
        private readonly uint _notificationCounter;
        private IEnumerable<LorroVexGdcCyclicTelegram> _cyclicTelegramArray;

        /// <summary>
        /// The cyclic notification counter
        /// </summary>
        public uint NotificationCounter => _notificationCounter;

        /// <summary>
        /// The telegram array containing the cyclic application data
        /// </summary>
        public IEnumerable<LorroVexGdcCyclicTelegram> CyclicTelegramArray
        {
            get => _cyclicTelegramArray;
            internal set => _cyclicTelegramArray = value;
        }

        public LorroVexGdcCyclicNotification(GdcCyclicNotification notification)
        {
            _notificationCounter = notification.NotificationCounter;
            // Starts empty, so a notification with no telegrams gives an empty sequence and the
            // loop has something to append to.
            CyclicTelegramArray = new List<LorroVexGdcCyclicTelegram>();

            foreach (var cyclicTelegram in notification.CyclicTelegramArray)
            {
                IEnumerable<LorroVexGdcCyclicTelegram> telegram = new List<LorroVexGdcCyclicTelegram> {new LorroVexGdcCyclicTelegram(cyclicTelegram)};
                // Each pass wraps the previous sequence in a new Concat. After telegrams t1 and t2
                // it is Concat(Concat(empty, [t1]), [t2]), which enumerates t1 then t2. The
                // conversion runs here, in the list initializer.
                CyclicTelegramArray = CyclicTelegramArray.Concat(telegram);
            }
        }
    }
}

/*
 * Immutable event payload pairing a source string with a notification object typed on cyclic
 * telegrams; both are fixed at construction and exposed read-only.
 */
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Gdc;
using System;

namespace LorroVex.LowLevel
{
    internal class NotificationEventArgs : EventArgs
    {
        private readonly string _source;
        private readonly IKBleNotification<LorroVexGdcCyclicTelegram> _notificationFct; 

        public string Source => _source;
        public IKBleNotification<LorroVexGdcCyclicTelegram> Notification => _notificationFct;

        /// <summary>
        /// Both arguments are stored as given, without null checks.
        /// </summary>
        public NotificationEventArgs(string source, IKBleNotification<LorroVexGdcCyclicTelegram> notificationFct)
        {
            _source = source;
            _notificationFct = notificationFct;
        }
    }
}

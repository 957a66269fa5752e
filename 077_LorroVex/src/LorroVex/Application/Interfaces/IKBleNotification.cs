/*
 * Generic notification carrying a counter and a sequence of cyclic telegrams.
 */
using System.Collections.Generic;

namespace LorroVex.Application.Interfaces
{
    public interface IKBleNotification<T>
    {
        uint NotificationCounter { get; }
        IEnumerable<T> CyclicTelegramArray { get; }
    }
}

/*
 * A System.Timers timer that also carries the BleSession it was created for, reachable through
 * Owner.
 */
using System.Timers;
using Ble.Transaction;

namespace LorroVex.LowLevel
{
    internal class OwnedTimer : Timer
    {
        private readonly BleSession owner;

        public BleSession Owner => owner;

        public OwnedTimer(BleSession session)
        {
            owner = session;
        }
    }
}

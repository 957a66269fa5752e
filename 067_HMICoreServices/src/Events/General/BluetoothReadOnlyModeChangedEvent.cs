/*
 * Prism event carrying a bool for the Bluetooth read-only mode.
 */
using Prism.Events;

namespace HMI.Core.Services.Events.General
{
    public class BluetoothReadOnlyModeChangedEvent : PubSubEvent<bool>
    {
    }
}

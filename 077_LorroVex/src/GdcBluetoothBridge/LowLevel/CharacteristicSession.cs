/*
 * Wraps a pair of BLE characteristics: notifications from the first are forwarded through
 * CharacteristicValueUpdated, and outgoing bytes are written to the second. Callers collect
 * notification payloads with AddFragment and join them with AssembleMessage, which hands the list
 * to MessageUtils. The fragment list is not cleared by assembly, so ClearFragments must run before
 * each new message. StartListeningAsync turns notifications on, and ShutdownAsync or Release
 * detach the handler when the session ends.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;
using Plugin.BLE.Abstractions.EventArgs;
using LorroVex.Application;

namespace LorroVex.LowLevel
{
    /// <summary>
    /// BLE client for LorroVex communication
    /// </summary>
    internal class CharacteristicSession
    {
        /// <summary>
        /// Holds fragments in arrival order until AssembleMessage joins them; they carry over
        /// between messages until ClearFragments is called.
        /// </summary>
        private readonly IList<byte[]> fragments; // defragment list
        private readonly ICharacteristic notifyCharacteristic;
        private readonly ICharacteristic writeCharacteristic;

        private readonly DeviceConnection connection;

        internal event EventHandler<CharacteristicUpdatedEventArgs> CharacteristicValueUpdated;

        private ICharacteristic NotifyCharacteristic => notifyCharacteristic;

        private ICharacteristic WriteCharacteristic => writeCharacteristic;

        internal DeviceConnection Logger => connection;

        internal CharacteristicSession(ICharacteristic kleCharacteristic, ICharacteristic gdcCharacteristic, DeviceConnection logger)
        {
            connection = logger;
            // Removing first keeps the handler attached only once even if this characteristic was
            // subscribed before; removing an absent handler does nothing.
            kleCharacteristic.ValueUpdated -= OnValueUpdated;
            kleCharacteristic.ValueUpdated += OnValueUpdated;
            fragments = new List<byte[]>();
            notifyCharacteristic = kleCharacteristic;
            writeCharacteristic = gdcCharacteristic;
        }

        internal void Release()
        {
            NotifyCharacteristic.ValueUpdated -= OnValueUpdated;
            // Disposes the whole service that owns the notify characteristic, not just the
            // characteristic.
            NotifyCharacteristic.Service.Dispose();
        }

        internal void ClearFragments()
        {
            fragments.Clear();
        }

        internal void AddFragment(byte[] message)
        {
            fragments.Add(message);
        }

        internal byte[] AssembleMessage()
        {
            var helper = new MessageUtils();
            // Joins every fragment added since the last ClearFragments; the fragments stay in the
            // list afterwards.
            return helper.GetDefragmentedData(fragments);
        }

        internal Task<bool> SendAsync(byte[] data)
        {
            // Returns the plugin's write result as is; a false result is not retried here.
            return WriteCharacteristic.WriteAsync(data);
        }

        internal void OnValueUpdated(object sender, CharacteristicUpdatedEventArgs args)
        {
            // Re-raises with this session as sender rather than the characteristic.
            CharacteristicValueUpdated?.Invoke(this, args);
        }

        internal async Task StartListeningAsync()
        {
            try
            {
                await NotifyCharacteristic.StartUpdatesAsync();
            }
            catch (CharacteristicReadException exception)
            {
                // Only CharacteristicReadException is logged and swallowed; any other exception
                // reaches the caller.
                Logger.LogError(LorroVexMessageSource.Ble, null, exception, GetType(), $"Failed to start notifications!");
            }
        }

        internal async Task StopListeningAsync()
        {
            try
            {
                await NotifyCharacteristic.StopUpdatesAsync();
            }
            catch (CharacteristicReadException exception)
            {
                Logger.LogError(LorroVexMessageSource.Ble, null, exception, GetType(), $"Failed to stop notifications!");
            }
        }

        internal async Task ShutdownAsync()
        {
            // Notifications are stopped before the handler is detached, so one arriving during the
            // stop is still forwarded.
            await StopListeningAsync();
            NotifyCharacteristic.ValueUpdated -= OnValueUpdated;
        }

        internal void UnsubscribeValueUpdated()
        {
            NotifyCharacteristic.ValueUpdated -= OnValueUpdated;
        }
    }
}

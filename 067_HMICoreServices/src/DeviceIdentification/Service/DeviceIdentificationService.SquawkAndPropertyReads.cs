/*
 * Makes the connected device signal itself and reads identification properties through the service
 * contract. Squawk holds the display dim timer through a vote while it runs. It races the
 * contract's squawk request against a 60 second wait, which a per-event handler can cut short,
 * then releases the vote, waits a further minute and deletes the timer. The read methods each wrap
 * one contract property read and turn a failed read into a false flag with a localized message, or
 * into null. The Bluetooth reads can clear a value first and check the format of the value read.
 */
using HMI.Core.Devices.DeviceMetaInfo.Interfaces;
using HMI.Core.Devices.DeviceMetaInfo.Model;
using HMI.Core.Devices.DeviceMetaInfo.Model.PropertyLists;
using HMI.Core.Devices.VersionsComparison;
using HMI.Core.Events.DeviceComponents;
using HMI.Core.Events.Measurements;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.Event;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.DeviceLifecycle;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.PowerManagement.Enums;
using HMI.Core.Services.Reporting;
using HMI.Core.Services.RoleManagement.Constants;
using HMI.Core.Services.SafeTimer;
using HMI.Core.Services.SafeTimer.Contract;
using HMI.Core.Services.WriteLock;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Text;
using HMI.Core.Utils;
using HMI.Core.Utils.Extensions;
using LogLibrary;
using System;
using System.Net.NetworkInformation;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using NE107 = HMI.Core.Services.NE107.Invariants;
using DimIntervallInvariants = HMI.Core.Services.DimIntervall.Constants.Invariants;
using DimHeart = HMI.Core.Services.DimIntervall.Contract.DimHeart;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    partial class DeviceIdentificationService :
        Service<IDeviceIdentificationServiceContract>,
        IDeviceIdentificationService,
        IBasicDeviceIdentificationService,
        IService,
        IReportHeaderProvider,
        IRecordingBlockProvider
    {
        /// <summary>
        /// Returns true when the squawk request yields true, or when channel 0 reports DISCONNECTED
        /// afterwards; the call always lasts at least one minute because of the fixed delay before
        /// the timer is deleted.
        /// </summary>
        public async Task<bool> Squawk(TimeSpan aIntervall, Action aAction = null)
        {
            // Only the handler below cancels this; without aAction it is never cancelled, so the
            // fallback wait runs its full 60 seconds.
            CancellationTokenSource squawkMayday = new CancellationTokenSource();
            Action<object, bool> onSquawk = null;
            if (aAction != null)
            {
                // Counts squawk events, one per second of the interval: with aIntervall of 5
                // seconds the fifth event gives 5 >= 5 and cancels the wait, while 0.5 seconds
                // cancels on the first event.
                int elapsedTimeSec = 0;
                onSquawk = (arg1, isValid) =>
                {
                    elapsedTimeSec++;
                    aAction?.Invoke();

                    if (elapsedTimeSec >= aIntervall.TotalSeconds)
                    {
                        try
                        {
                            // Cancel can run more than once, because the handler stays subscribed
                            // until the wait below ends and fires on every event until then.
                            squawkMayday?.Cancel();
                        }
                        catch
                        {
                            // In case of Exception there is no active Mayday to cancel, do not throw!
                        }
                    }
                };
                this.onSquawkEvent += onSquawk.Invoke;
            }
            // With no active vote on the dim timer, this call votes it on itself; a null vote
            // result counts as a failed vote.
            bool isDimOff = !await this.voting.HasActiveVote(DimHeart.TimerId);
            // The flag is true after a successful vote and also when a vote was already active,
            // and it alone decides the VoteOff below.
            bool isDimOffToKillZombies = isDimOff ? await this.voting.VoteOn(DimHeart.TimerId) ?? false : true;

            // When voting on fails, the dim timer is created directly, with DimDelay as the first
            // value and twice DimDelay as the second.
            if (isDimOff && !isDimOffToKillZombies)
            {
                const int dimDelay = (int)DimIntervallInvariants.TimerDeltas.DimDelay * 2;
                IOutput<TimerResponseErrors> result = await this.safeTimer.CreateTimer(DimHeart.TimerId, (int)DimIntervallInvariants.TimerDeltas.DimDelay, dimDelay);
            }

            // Whichever task finishes first supplies the result. Cancelling the token ends the
            // delay early, but the continuation still runs on the cancelled delay and yields
            // false, so an early cancel or the 60 second timeout both give false while the squawk
            // request may still be pending.
            bool isSuffocated = await (await Task.WhenAny<bool>(
                    this.Contract.Squawk.IssueFor.ActOnBehalf.ThisService(
                       aSendAndActRealTime: true,
                       aParameters: new MayDayParameters
                       {
                           SendTwoWayIntervall = aIntervall
                       },
                       aCancelMayday: null
                    )
                ,
                Task.Delay(TimeSpan.FromSeconds(60), squawkMayday.Token).ContinueWith(delayTask => false)));

            // This call's handler is removed once its wait has ended, so later squawks do not run it.
            if (onSquawk != null)
            {
                this.onSquawkEvent -= onSquawk.Invoke;
            }

            if (isDimOffToKillZombies)
            {
                // Runs whenever the flag is true, including when a vote was already active before
                // this call.
                await this.voting.VoteOff(DimHeart.TimerId);
            }
            // The timer is deleted one minute after the vote ends, whether or not this call
            // created it.
            await Task.Delay(TimeSpan.FromMinutes(1));
            await this.safeTimer.DeleteTimer(DimHeart.TimerId);

            return isSuffocated ||
                (await this.Contract.ConnectionStatus.ReadCurrentStatusAsync(channelNumber: 0)).Unboxed.DeviceConnectionStatus
                == DeviceConnectionStatus.DISCONNECTED;
        }

        /// <summary>
        /// Comes from the contract property's default value, not from a read of the device.
        /// </summary>
        public string DefaultDeviceSerialNumber => this.Contract.SerialNumber.DefaultValue;

        public async Task<(bool Successfull, string value)> ReadSerialNumber()
        {
            var result = await this.Contract.SerialNumber.Read();
            // On a failed read the second item carries error text instead of a serial number, so
            // callers must check the flag first; the two reads below follow the same pattern.
            return result.Success ? (true, result.Unboxed) : (false, Languages.ERROR_WRONG_RESULT);
        }
        public async Task<(bool Successfull, string value)> ReadElectronicRevision()
        {
            var result = await this.Contract.ElectricRevision.Read();
            return result.Success ? (true, result.Unboxed) : (false, Languages.ERROR_WRONG_RESULT);
        }

        public async Task<(bool Successfull, string value)> ReadFirmwareVersion()
        {
            var result = await this.Contract.FirmwareVersion.Read();
            return result.Success ? (true, result.Unboxed) : (false, Languages.ERROR_WRONG_RESULT);
        }

        public async Task<(bool Successfull, HwIdentificationData value)> ReadHwIdentification()
        {
            var result = await this.Contract.PeripheralRevisions.Read();
            // A successful read that returns a null value counts as a failure and gives (false,
            // null).
            return (result.Success && result.Unboxed != null) ? (true, new HwIdentificationData(result.Unboxed)) : (false, null);
        }

        /// <summary>
        /// Returns null unless both reads succeed; the Bluetooth MAC is read only after the Wi-Fi
        /// MAC read succeeds.
        /// </summary>
        public async Task<BLEConnection> GetBLEConnection()
        {
            PropertyReadout<string> wifiMac = await this.ReadMacAddress();
            if (wifiMac.Success)
            {
                PropertyReadout<string> bluetoothMac = await this.Contract.BluetoothMACAddress.Read();
                if (bluetoothMac.Success)
                {
                    return new BLEConnection(wifiMac.Unboxed, bluetoothMac.Unboxed);
                }
            }

            return null;
        }

        public async Task<(bool Successfull, string value)> ReadBluetoothFwVersion()
        {
            PropertyReadout<string> bleFwVersion = await this.Contract.BLEFirmwareRevision.Read();

            if (bleFwVersion.Success)
            {
                // A successful read counts only if the value begins with a lowercase "v"; any
                // other value, null included, yields a message formatted with the current device
                // name.
                if (bleFwVersion?.Unboxed != null && bleFwVersion.Unboxed.StartsWith("v"))
                {
                    return (true, bleFwVersion.Unboxed);
                }

                StringResources sr = new StringResources(typeof(Languages));
                string message = string.Format(sr.ResourceManager.GetString(Languages.BLE_FW_CHANGED_PINGPONG), this.CurrentDevice.Name);

                return (false, message);
            }

            // A failed read gives a fixed message, different from the one for an unexpected
            // format.
            return (false, Languages.NEW_BLE_MODULE_INVALID);
        }

        public async Task<(bool Successfull, string value)> ReadBluetoothAccessLevel(bool aClearLevel = false)
        {
            if (aClearLevel)
            {
                // The result of Clear is not checked, so the read below returns whatever is stored
                // once the clear has run.
                await this.Contract.BluetoothAccessLevel.Clear();
            }
            PropertyReadout<string> blueToothLvl = await this.Contract.BluetoothAccessLevel.Read();

            // A null value fails just like a failed read, and both give the same read-error
            // message formatted with the device name.
            if (blueToothLvl.Success && blueToothLvl.Unboxed != null)
            {
                return (true, blueToothLvl.Unboxed);
            }

            StringResources sr = new StringResources(typeof(Languages));
            string message = string.Format(sr.ResourceManager.GetString(Languages.MSG_BLUETOOTHROLE_READ_ERROR), this.CurrentDevice.Name);

            return (false, message);
        }
    }
}

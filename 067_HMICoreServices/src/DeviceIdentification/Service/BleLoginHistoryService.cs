/*
 * Reads a device's login history over BLE and turns it into login history items. GetLoginHistory
 * and GetCurrentLogin both go through TryAddLogin, which reads one entry argument together with
 * the shared timestamp fields of the contract and builds an item from the contract afterwards.
 * GetCurrentLogin caches the first successful-login entry until DisableCommunication clears it.
 * Every public operation returns early when the contract reports login history as unsupported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Internationalization;
using TextResources;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal class BleLoginHistoryService : Service<IBleLoginHistoryServiceContract>, IBleLoginHistoryService, IService
    {
        private readonly IDeviceAccess deviceAccess;
        /// <summary>
        /// Holds the cached result of GetCurrentLogin. Null means it has not been read yet, the
        /// last read failed or produced no item, or communication was disabled.
        /// </summary>
        private LoginHistoryItem currentLogin;

        public BleLoginHistoryService(IContext context)
            : base(context, ServiceFunctionality.DeviceIdentification)
        {
            deviceAccess = context.DeviceAccess;
        }

        /// <summary>
        /// Returns false for every contract type, whatever is passed in.
        /// </summary>
        public override bool RequiresLock(Type serviceContractType)
        {
            return false;
        }

        public bool IsLoginHistorySupported => Contract.IsLoginHistorySupported;

        public async Task<bool> ClearLoginHistory()
        {
            if (!IsLoginHistorySupported)
            {
                return false;
            }

            // The clear command goes through the same ReadAsync call used for reading entries.
            // Only RequestStatus.Success counts as cleared.
            var result = await deviceAccess.DeviceCommunication.ReadAsync(
                new IArgument[] { Contract.ClearLoginHistory },
                -1,
                Id,
                ActiveTransactionIds);

            var success = result == RequestStatus.Success;
            if (!success)
            {
                Logger.Error("Failed to clear the login history from the device.");
            }

            return success;
        }

        public async Task<LoginHistoryItem> GetCurrentLogin()
        {
            if (!IsLoginHistorySupported)
            {
                return null;
            }

            // A failed read, or a read that yields no item, leaves the cache null. The next call
            // therefore reads the device again.
            if (currentLogin == null)
            {
                var items = new List<LoginHistoryItem>();
                if (!await TryAddLogin(Contract.ReadSuccessfulLoginEntry1, true, items))
                {
                    Logger.Error("Failed to read the current login entry.");
                }
                else
                {
                    currentLogin = items.FirstOrDefault();
                }
            }

            return currentLogin;
        }

        public async Task<(bool available, IEnumerable<LoginHistoryItem> history)> GetLoginHistory()
        {
            if (!IsLoginHistorySupported)
            {
                return (false, Enumerable.Empty<LoginHistoryItem>());
            }

            var items = new List<LoginHistoryItem>();
            // The && chain stops at the first failed read. For example, if successful entry 2
            // fails, the remaining four reads are skipped and the method returns false with at
            // most one item. Successful entries always come before failed ones in the list.
            var success = await TryAddLogin(Contract.ReadSuccessfulLoginEntry1, true, items);
            success = success && await TryAddLogin(Contract.ReadSuccessfulLoginEntry2, true, items);
            success = success && await TryAddLogin(Contract.ReadSuccessfulLoginEntry3, true, items);
            success = success && await TryAddLogin(Contract.ReadFailedLoginEntry1, false, items);
            success = success && await TryAddLogin(Contract.ReadFailedLoginEntry2, false, items);
            success = success && await TryAddLogin(Contract.ReadFailedLoginEntry3, false, items);

            return (success, items);
        }

        private async Task<bool> TryAddLogin(
            IArgument loginArgument,
            bool isSuccessfulLogin,
            List<LoginHistoryItem> items)
        {
            if (!IsLoginHistorySupported)
            {
                return false;
            }

            // Requests the entry argument and all seven timestamp arguments in one call.
            // CreateFromContract then builds the item from the contract rather than from the
            // call's result.
            var result = await deviceAccess.DeviceCommunication.ReadAsync(
                new[]
                {
                    loginArgument,
                    Contract.LoginHistoryYear,
                    Contract.LoginHistoryMonth,
                    Contract.LoginHistoryDay,
                    Contract.LoginHistoryHour,
                    Contract.LoginHistoryMinute,
                    Contract.LoginHistorySecond,
                    Contract.LoginHistoryCentisecond
                },
                -1,
                Id,
                ActiveTransactionIds);

            if (result != RequestStatus.Success)
            {
                Logger.Error($"Failed to read the login history for argument {loginArgument.Id}");
                return false;
            }

            // A null item is skipped, but the read still reports true. A fully successful history
            // can therefore hold fewer than six items.
            var item = LoginHistoryEntry.CreateFromContract(Contract, isSuccessfulLogin, Logger);
            if (item != null)
            {
                items.Add(item);
            }

            return true;
        }

        public override async Task DisableCommunication()
        {
            // Clears the cache before the base shutdown, so the current login is read fresh once
            // communication is enabled again.
            currentLogin = null;
            await base.DisableCommunication();
        }

        public override TextResources.ITextResource SnapshotName => Context.TextResourceManager.HMICoreServicesTexts().DeviceIdentificationService_BleInfoServiceName;

        public override Task<bool> CanProvideSnapshotData()
        {
            return Task.FromResult(false); // No relevant data for this service
        }
    }
}

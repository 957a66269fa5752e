/*
 * Stands in for an IBleDeviceInfo in black-box tests, so callers that ask for the Bluetooth
 * firmware version get a fixed answer without a real device. The mock keeps no state, and each
 * call stands on its own.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceIdentificationService.Contract;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace BlackBoxTests.DeviceBackupService
{
	// Mock for the BleDeviceInfo service that provide
	public class MockBleDeviceInfo : Service<HMI.Core.IHmiContract>, IBleDeviceInfo
	{
		/// <summary>
		/// Takes no arguments, so tests can create the mock directly, and null is passed to the
		/// base Service constructor.
		/// </summary>
		public MockBleDeviceInfo()
			: base(null)
		{
		}
        public Task<bool> ClearLoginHistory()
        {
            throw new NotImplementedException();
        }

        public Task<LoginHistoryItem> GetCurrentLogin()
        {
	        throw new NotImplementedException();
        }

        public Task<(bool, IEnumerable<LoginHistoryItem>)> GetLoginHistory()
        {
            throw new NotImplementedException();
        }

        public Task<bool> InBluetoothReadOnlyMode(bool forceUpdate = false)
        {
            throw new NotImplementedException();
        }

        public Task<(bool, string)> ReadBluetoothAccessLevel(bool forceUpdate = false)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reports success with the same version string on every call, so test results that include
        /// it stay predictable.
        /// </summary>
        public Task<(bool, string)> ReadBluetoothFwVersion()
        {
            return Task.FromResult((true, "12.34.56.78"));
        }

        public Task<(RequestStatus, IEnumerable<InfoItem>)> ReadInfo()
        {
            throw new NotImplementedException();
        }
	}
}

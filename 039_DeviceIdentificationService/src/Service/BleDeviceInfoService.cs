/*
 * Exposes Bluetooth device data (info items, firmware version, access level, read-only state and
 * login history) by asking the device communication layer to read contract arguments and then
 * taking their values from the contract once the read reports Success. Every read passes this
 * service's Id and ActiveTransactionIds, and failures come back as status values, booleans or
 * empty results, with the error logged. The read-only flag is updated only as a side effect of
 * ReadBluetoothAccessLevel. The current login is cached until DisableCommunication clears it, and
 * the snapshot export reuses ReadInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using TextResources;
using Communication.Extensions;
using DeviceIdentificationService.Contract.ServiceModel;
using DeviceIdentificationService.Contract.Common;
using DeviceIdentificationService.Internationalization;
using DeviceIdentificationService.Model;

namespace DeviceIdentificationService.Service
{
	/// <summary>
	/// Service bound to the Bluetooth identification contract, whose argument objects hold the
	/// values each ReadAsync call fills in.
	/// </summary>
	internal class BleDeviceInfoService : Service<IBleDeviceIdentificationServiceContract>, IBleDeviceInfo, IService
	{
		private readonly HMI.Core.DeviceAccess.IDeviceAccess _deviceAccess;

		/// <summary>
		/// Written only by ReadBluetoothAccessLevel after a successful read, so a failed read
		/// leaves the last known value in place (false before any read).
		/// </summary>
		private bool _bleReadOnlyMode;

		/// <summary>
		/// Cached current login. Null means it has not been read yet, it was reset by
		/// DisableCommunication, or the last lookup produced no record; in every such case the next
		/// GetCurrentLogin reads the device again.
		/// </summary>
		private LoginHistoryItem _currentLoginTimestamp;

		public BleDeviceInfoService (IContext context)
		: base (context)
		{
			_deviceAccess = context.DeviceAccess;
		}

		public override bool RequiresLock (Type type)
		{
			// Returns false for every type passed in.
			return false;
		}

		/// <summary>
		/// Reads the Bluetooth info arguments and returns them as info items.
		/// </summary>
		/// <returns>RequestStatus and an asynchronous InfoItem IEnumerable object</returns>
		public async Task<(RequestStatus, IEnumerable<InfoItem>)> ReadInfo()
		{
			var	infoItems	= new List<InfoItem> ();
			// The contract's own argument objects are read into, and the same objects then supply
			// the label and value of each item.
			var	arguments	= Contract.BleArguments;

			// A max age of 0 is passed here, while the other reads use
			// MaxAge.None.
			var	status	= await _deviceAccess.DeviceCommunication.ReadAsync ( arguments, maxAge: 0,
			                                                              pluginId: Id, transactionIds: ActiveTransactionIds
			                                                            );

			if ( status == RequestStatus.Success )
			{
				foreach ( var contract in arguments )
				{
					// Produces one item per argument, in the contract's order, using the display
					// value that the read has just filled in.
					infoItems.Add ( new InfoItem () { Name = contract.Label, Value = contract.DisplayValue } );
				}

				return ( RequestStatus.Success, infoItems );
			}

			// Cancelled is reported separately so callers can tell it apart from a failed read,
			// even though the logged message is the same.
			if ( status == RequestStatus.Cancelled )
			{
				Logger.Error ( StringReferences.UnableToReadBluetoothInfo + $"{StringConstants.BluetoothInfoServiceId}" );

				return ( RequestStatus.Cancelled, Enumerable.Empty<InfoItem> () );
			}

			// Every status other than Success or Cancelled is returned as Failure.
			Logger.Error ( StringReferences.UnableToReadBluetoothInfo + $"{StringConstants.BluetoothInfoServiceId}" );

			return ( RequestStatus.Failure , Enumerable.Empty<InfoItem> () );
		}

		/// <summary>
		/// Gets the Bluetooth firmware version string.
		/// </summary>
		/// <returns>True and the version if it was read.</returns>
		public async Task<( bool, string )> ReadBluetoothFwVersion ()
		{
			if ( (await _deviceAccess.DeviceCommunication.ReadAsync ( new IArgument [] { Contract.BleFirmwareVersion }, maxAge: MaxAge.None,
				                                                      pluginId: Id, transactionIds: ActiveTransactionIds
				                                                    )
			     ) != RequestStatus.Success
			   )
			{
				Logger.Error ( StringReferences.UableToQueryBluetoothVersionNumber + $"{StringConstants.BluetoothVersionNmbrServiceId}" );

				// On failure the version is an empty string, so callers must check the boolean
				// first.
				return ( false, "" );
			}

			return ( true, Contract.BleFirmwareVersion.DisplayValue );
		}

		/// <summary>
		/// Reads the bluetooth access level.
		/// </summary>
		/// <returns>True if value read.</returns>
		public async Task<( bool, string )> ReadBluetoothAccessLevel ( bool isRefreshConfig = false )
		{
			if ( (await _deviceAccess.DeviceCommunication.ReadAsync ( new IArgument [] { Contract.BluetoothAccessLevel },
				                                                      maxAge: MaxAge.None,
				                                                      pluginId: Id,
				                                                      transactionIds: ActiveTransactionIds
				                                                    )
			     ) != RequestStatus.Success
			   )
			{
				Logger.Error ( StringReferences.UnableToQueryBluetoothAccessLevel + $"{StringConstants.BluetoothAccessLevelServiceId}" );

				return ( false, "" );
			}

			// The read-only mode is derived from the freshly read access-level argument. It is set
			// only after a successful read, so a failed read does not change the mode.
			_bleReadOnlyMode = Contract.InBTReadOnlyMode ( Contract.BluetoothAccessLevel );

			// Returns the name text of the selected combo entry, not its raw value.
			return ( true, Contract.BluetoothAccessLevel.ValueAsCombo.Name.Value );
		}

		/// <summary>
		/// Returns the status for whether the display is in BLE read-only mode.
		/// </summary>
		/// <returns>True if the display is in BLE read-only mode.</returns>
		public async Task<bool> InBluetoothReadOnlyMode ( bool isRefreshConfig = false )
		{
			// The returned tuple is discarded. If the read fails, the flag reported is the one
			// from the last successful read.
			await ReadBluetoothAccessLevel ( isRefreshConfig );

			return _bleReadOnlyMode;
		}

		/// <summary>
		/// Send the clear-history command.
		/// </summary>
		/// <returns>True if the command was sent.</returns>
		public async Task<bool> ClearLoginHistory ()
		{
			// The clear command is issued by reading the ClearLoginHistory argument, and success
			// means only that this request returned Success.
			var	result	= ( await _deviceAccess.DeviceCommunication.ReadAsync ( new IArgument [] { Contract.ClearLoginHistory },
				                                                                maxAge: MaxAge.None,
				                                                                pluginId: Id,
				                                                                transactionIds: ActiveTransactionIds
				                                                              )
			              ) == RequestStatus.Success;

			if ( !result )
			{
				Logger.Error ( ResourceStrings.GetString ( 19930 ) );
			}

			return result;
		}

		#region Login Info

		public async Task<LoginHistoryItem> GetCurrentLogin ()
		{
			if ( _currentLoginTimestamp == null )
			{
				var loginTimestamps	= new List<LoginHistoryItem> ();

				// Only the first successful-login entry is read, so looking up the current login
				// costs one request.
				if ( await ReadLoginHistory ( Contract.ReadSuccessfulLoginEntry1, true, loginTimestamps ) )
					// The history shows the most recent login results at the top of the list, so the current login is the first.
				{
					// If the read succeeded but produced no record, the list is empty, this stays
					// null, and the next call tries again.
					_currentLoginTimestamp = loginTimestamps.FirstOrDefault ();
				}
				else
				{
					Logger.Error ( StringReferences.UnableToLookupLogin );
				}
			}

			return _currentLoginTimestamp;
		}

		public async Task<( bool, IEnumerable<LoginHistoryItem> )> GetLoginHistory ()
		{
			var loginTimestamps	= new List<LoginHistoryItem> ();

			// The && short-circuits, so the first failed read stops the rest. Entries are added in
			// order: successes 1–3, then failures 1–3. For example, if entry 2 fails, the result
			// is (false, a list holding at most entry 1's record), and the caller still receives
			// the partial list.
			var	result	= await ReadLoginHistory ( Contract.ReadSuccessfulLoginEntry1, isSuccessEntry: true, timestampList:  loginTimestamps) &&
			                  await ReadLoginHistory ( Contract.ReadSuccessfulLoginEntry2, isSuccessEntry: true, timestampList: loginTimestamps ) &&
			                  await ReadLoginHistory ( Contract.ReadSuccessfulLoginEntry3, isSuccessEntry: true, timestampList: loginTimestamps ) &&
			                  await ReadLoginHistory ( Contract.ReadFailedLoginEntry1, isSuccessEntry: false, timestampList: loginTimestamps ) &&
			                  await ReadLoginHistory ( Contract.ReadFailedLoginEntry2, isSuccessEntry: false, timestampList: loginTimestamps ) &&
			                  await ReadLoginHistory ( Contract.ReadFailedLoginEntry3, isSuccessEntry: false, timestampList: loginTimestamps );

			return ( result, loginTimestamps );
		}

		/// <summary>
		/// Reads one history entry together with the shared date and time arguments in a single
		/// request, then builds a record from the contract's current values. The record has to be
		/// built before the next entry is read, because every entry reads into the same timestamp
		/// arguments.
		/// </summary>
		private async Task<bool> ReadLoginHistory ( HMI.Core.IArgument loginArgument, bool isSuccessEntry, List<LoginHistoryItem> timestampList )
		{
			if ( (await _deviceAccess.DeviceCommunication.ReadAsync ( new IArgument []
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
				                                                      maxAge: MaxAge.None,
				                                                      pluginId: Id,
				                                                      transactionIds: ActiveTransactionIds
				                                                    )
			     ) != RequestStatus.Success
			   )
			{
				Logger.Error ( StringReferences.UnableToReadLogInHistory + loginArgument.Id );
				return false;
			}

			var history = LoginHistoryRecord.CreateFromContract ( Contract, isSuccessEntry, Logger );
			// A null record is skipped but still counts as a successful read, so GetLoginHistory
			// goes on to the next entry.
			if ( history != null )
			{
				timestampList.Add ( history );
			}

			return true;
		}

		#endregion

		public override async Task DisableCommunication ()
		{
			// Clearing the cache before communication is disabled makes the next GetCurrentLogin
			// read the device again instead of returning a stale login.
			_currentLoginTimestamp = null;

			await base.DisableCommunication ();
		}

		public override ITextResource SnapshotName => Context.TextResourceManager.Translations ().BleInfoServiceName;

		public override async Task<( bool success, IEnumerable<IEnumerable<string>> result )> GetSnapshotDataAsync ( CancellationToken token )
		{
			var socketInfo = new List<IEnumerable<string>> ();
            var (status, result) = await ReadInfo ();

			if ( status == RequestStatus.Success )
			{
				foreach ( var item in result )
				{
					// Each snapshot row holds two strings: the item's label text and its display
					// value.
					socketInfo.Add ( new [] { item.Name.Value, item.Value } );
				}

				return ( true, socketInfo );
			}

			// A Cancelled or a failed read both give (false, null), so consumers must not
			// enumerate the result without checking success.
			return ( false, null );
		}

		public override Task<bool> CanProvideReportContent ()
		{
			// Always reports that this service provides no report content.
			return Task.FromResult ( false );
		}
	}
}

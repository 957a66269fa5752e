namespace Demo {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Threading.Tasks;
	using DeviceMetaInfo;
	using Devices;
	using Mocks;
	using SYSALIX.Library;
	using LorroVex.Application;
	using LorroVex.Application.Interfaces;
	using LorroVex.Transaction.Gdc;
	using Plugin.BLE.Abstractions.Contracts;

	/// <summary>
	/// Provides a simulated implementation of <see cref="IKBle"/> to be used in place of the
	/// LorroVex library. Scanning yields the demo devices of <see cref="IDevices"/> and requests are
	/// answered from the canned responses of each demo device.
	/// </summary>
	internal class LorroVexService : IKBle {

		// Since LorroVex holds other members (like containing the current device in a BluetoothDevice type)
		// we need to keep our own references to external dependencies
		private IKBleDevice _connectedDevice = null;
		private readonly IDevices _devices;
		private event EventHandler _connectionLostCallback;
		private event EventHandler _disconnectedCallback;
		private event ConnectionTimeoutEventHandler _connectionTimeoutCallback;
		private event EventHandler _deviceStateChangedCallback;
		private readonly ObservableCollection<IKBleDevice> _availableDevices;
		/// <summary>
		/// Starts as a stub so ResultCallback is never null before a caller assigns one.
		/// </summary>
		private IKBleResultCallback _resultCallback = new ResultCallbackStub();
		/// <summary>
		/// Held only for the ScanTimeout property; scanning does not read it.
		/// </summary>
		private int _scanTimeout = 1000;
		private readonly EventHandler<IKBleResponse> _errorResponseCallback;

		/// <summary>
		/// Creates a new instance of <see cref="LorroVexService"/>.
		/// </summary>
		public LorroVexService(IDevices devices) {
			// Initialize device detail access
			this._devices = devices;
			this._availableDevices = new ObservableCollection<IKBleDevice>();
			// A no-op handler so ErrorResponseCallback can be invoked without a null check.
			this._errorResponseCallback = (arg1, arg2) => { };
		}

		/// <inheritdoc />
		public IKBleResultCallback ResultCallback {
			get { return _resultCallback; }
			set { _resultCallback = value; }
		}

		/// <inheritdoc />
		public LorroVexConnectionStatus ConnectionStatus { get { return (this._connectedDevice == null ? LorroVexConnectionStatus.Disconnected : LorroVexConnectionStatus.Connected); } }

		/// <inheritdoc />
		public BluetoothState BluetoothDeviceState {
			// Bluetooth always reports as on, as no adapter is involved.
			get { return BluetoothState.On; }
		}

		/// <inheritdoc />
		public int ScanTimeout {
			get { return _scanTimeout; }
			set { _scanTimeout = value; }
		}

		/// <inheritdoc />
		public event EventHandler ConnectionLost {
			add { _connectionLostCallback += value; }
			remove { _connectionLostCallback -= value; }
		}

		/// <inheritdoc />
		public event EventHandler Disconnected {
			add { _disconnectedCallback += value; }
			remove { _disconnectedCallback -= value; }
		}

		/// <inheritdoc />
		public event ConnectionTimeoutEventHandler ConnectionTimeout {
			add { _connectionTimeoutCallback += value; }
			remove { _connectionTimeoutCallback -= value; }
		}

		/// <inheritdoc />
		public event EventHandler DeviceStateChanged {
			add { _deviceStateChangedCallback += value; }
			remove { _deviceStateChangedCallback -= value; }
		}

		/// <inheritdoc />
		public EventHandler<IKBleResponse> ErrorResponseCallback { get { return _errorResponseCallback; } }

		/// <inheritdoc />
		public async Task<bool> ConnectToDevice(IKBleDevice device,
			EventHandler<LorroVexConnectionEventArgs> connectionHandler, SelectCipherMethodEventHandler cipherHandler, bool autoReconnect = true) {
			bool connected;
			if (await device.Connect(connectionHandler, cipherHandler)) {
				// Only a successful connect replaces the stored device; a failed attempt leaves
				// any earlier connection recorded.
				_connectedDevice = device;
				connected = true;
			} else {
				connected = false;
			}
			return connected;
		}

		/// <inheritdoc />
		public async Task<(bool, LorroVexError)> ConnectToDevice(
			IKBleDevice device, bool autoReconnect = true) {
			bool connected;
			// Empty handlers are supplied because this overload takes none from the caller.
			if (await device.Connect(new EventHandler<LorroVexConnectionEventArgs>((arg1, arg2) => { }),
				new SelectCipherMethodEventHandler((arg1, arg2) => { }))) {
				_connectedDevice = device;
				connected = true;
			} else {
				connected = false;
			}
			// A failed connect always reports Undefined, whatever the device's
			// reason.
			return connected
				? (true, LorroVexError.None)
				: (false, LorroVexError.Undefined);
		}

		/// <inheritdoc />
		public async Task DisconnectDevice(IKBleDevice device, EventHandler disconnectedHandler) {
			await device.Disconnect(disconnectedHandler);
			// The connected device is cleared whatever device is passed in, even if a different
			// device is the one connected.
			this._connectedDevice = null;
			// The Disconnected event fires only after the device's own disconnect completes, and
			// is skipped when nobody subscribed.
			if (_disconnectedCallback == null) return;
			_disconnectedCallback(this, null);
		}

		/// <inheritdoc />
		public async Task<bool> ScanForDevices(DeviceDiscoveredEventHandler deviceDiscovered) {
			// Every call appends all demo devices again, so repeated scans leave duplicates in the
			// available-devices collection.
			foreach (var dd in _devices.DemoDevices.Select(demoDevice => demoDevice.LorroVexDevice)) {
				_availableDevices.Add(dd);
				deviceDiscovered(this, new DeviceDiscoveredEventArgs(dd));
				// The half-second pause between devices is independent of ScanTimeout.
				await Task.Delay(500);
			}
			return true;
		}

		/// <inheritdoc />
		public ObservableCollection<IKBleDevice> GetAvailableDevices() {
			return _availableDevices;
		}

		/// <inheritdoc />
		public void GetConnectionStatus(Action<LorroVexConnectionStatus> callback) {
			callback(this.ConnectionStatus);
		}

		/// <inheritdoc />
		public Version GetVersion() {
			return new Version("1.0.8");
		}

		/// <inheritdoc />
		public bool SendRequest(IKBleDevice device,
		  IKBleRequest request, ResponseAvailableEventHandler responseAvailable) {
			if (!(request is GdcRequest))
				throw new ArgumentNullException("INI device only supports GdcRequest");
			// Only a non-null GdcRequest reaches this cast; anything else, null included, fails
			// the type check above and throws before this point.
			var gdcRequest = (GdcRequest) request;
			// Control byte 0xC1 marks a write: it is acknowledged at once with an empty payload
			// and no stored response is consulted.
			if (gdcRequest.ControlByte == 0xC1) { // write
				var written = _devices.DemoDevices.FirstOrDefault(demoDevice => demoDevice.LorroVexDevice.SerialNumber == device.SerialNumber);
				var writtenKey = String.Format("{0}.{1}", gdcRequest.ObjectNumber, gdcRequest.SubNumber);
				if (written?.TakesWrite != null && !written.TakesWrite(writtenKey)) {
					responseAvailable(this, new ResponseAvailableEventArgs(device.SerialNumber, new DeviceGdcResponse(gdcRequest.ObjectNumber,
						gdcRequest.SubNumber, GdcResponse.GdcResultType.Failure, GdcResponse.GdcErrorType.WrongAccessRight)));
					return true;
				}
				if (written != null)
					written.Responses[writtenKey] = gdcRequest.Data;
				responseAvailable(this, new ResponseAvailableEventArgs(device.SerialNumber,
					new LorroVexGdcResponse(gdcRequest.ObjectNumber, gdcRequest.SubNumber, new byte[] {})));
			} else {
				// A device that is not one of the demo devices receives no callback at all, yet the
				// method still returns true.
				var dev = _devices.DemoDevices.FirstOrDefault(demoDevice => demoDevice.LorroVexDevice.SerialNumber == device.SerialNumber);
				if (dev != null) {
					// Stored responses are keyed as "object.sub", e.g. object 4 with sub 2 gives
					// the key "4.2".
					var key = String.Format("{0}.{1}", gdcRequest.ObjectNumber, gdcRequest.SubNumber);
					if (dev.RequestResponses != null && dev.RequestResponses.TryGetValue(key, out var worked)) {
						responseAvailable(this, new ResponseAvailableEventArgs(device.SerialNumber,
							new LorroVexGdcResponse(gdcRequest.ObjectNumber, gdcRequest.SubNumber, worked(gdcRequest.Data))));
						return true;
					}

					// Measurement responses are checked before plain responses, so a key present
					// in both is answered with the measurement payload.
					if (dev.MeasurementResponses.TryGetValue(key, out var value)) {
						responseAvailable(this, new ResponseAvailableEventArgs(device.SerialNumber,
							new LorroVexGdcResponse(gdcRequest.ObjectNumber, gdcRequest.SubNumber, value.Response)));
						return true;
					}

					if (dev.PollDataResponses.TryGetValue(key, out var pollData)) {
						responseAvailable(this, new ResponseAvailableEventArgs(device.SerialNumber,
							new LorroVexGdcResponse(gdcRequest.ObjectNumber, gdcRequest.SubNumber, pollData.Response)));
						return true;
					}

					if (dev.Responses.TryGetValue(key, out var resp)) {
						responseAvailable(this, new ResponseAvailableEventArgs(device.SerialNumber,
							new LorroVexGdcResponse(gdcRequest.ObjectNumber, gdcRequest.SubNumber, resp)));
						return true;
					}

					// A demo device with no stored entry for the key still gets a
					// reply: a success result with no error.
					responseAvailable(this, new ResponseAvailableEventArgs(device.SerialNumber,
						new DeviceGdcResponse(gdcRequest.ObjectNumber, gdcRequest.SubNumber,
							GdcResponse.GdcResultType.Success, GdcResponse.GdcErrorType.None)));
				}
			}
			return true;
		}

		/// <inheritdoc />
		public bool SendRequest(IKBleDevice device,
			GdcStandardRequest request, RequestStandardType requestType, byte[] data, ResponseAvailableEventHandler responseAvailable) {
			return true;
		}

		/// <inheritdoc />
		public bool SendRequest(IKBleDevice device, RequestBroadcastType broadcastType,
			ResponseAvailableEventHandler responseAvailable) {
			return true;
		}

		/// <inheritdoc />
		public Task StopScanningForDevices() {
			return Task.CompletedTask;
		}
	}
}

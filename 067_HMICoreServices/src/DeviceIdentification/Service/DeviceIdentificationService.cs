/*
 * Reads a field device's identification data through DeviceCommunication and serves it to the UI,
 * to reports and to recordings. Each read method passes contract arguments to
 * DeviceCommunication.ReadAsync and, on Success, takes the values from those same argument
 * objects, so the contract holds the last values read. Device meta info is looked up in one of
 * three ways, chosen by tunnel and bus, and feeds the device name, the image and the fallback
 * serial number. Squawk writes chain a switch-on, a callback and a delayed switch-off. That
 * switch-off is cut short through a shared cancellation source when communication is disabled.
 * Bluetooth reads also refresh a cached read-only flag. The identification block is serialized
 * from and written back into the contract arguments.
 */
using DeviceMetaInfo;
using DeviceMetaInfo.FieldDeviceIdentification;
using DeviceMetaInfo.Interfaces;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services.About.ServiceModel;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Internationalization;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.SIL.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers.Identification;
using HMI.RecordingLib.Recording;
using Prism.Events;
using TextResources;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    /// <summary>
    /// Service for handling device based information like device identification.
    /// </summary>
    internal class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>,
                                                 IDeviceIdentificationService,
                                                 IBasicDeviceIdentificationService,
                                                 IReportHeaderProvider,
                                                 IRecordingBlockProvider
    {
        private readonly HMICoreServicesTexts _txt;
        private readonly string _appPath;
        private readonly IDeviceAccess _deviceAccess;
        private bool _recording;
        private CancellationTokenSource _cancellationTokenSource;
        private readonly IServiceManager _serviceManager;

        public DeviceMetaInfo.DeviceType BaseDeviceType => Contract.BaseDeviceType;

        public IDeviceTypeInfo CurrentDeviceType
        {
            get
            {
                return Contract.CurrentDeviceType;
            }
            set
            {
                // Only the info's Value is handed on, so the contract picks the new type from that
                // value alone.
                Contract.UpdateCurrentDeviceType(value.Value);
            }
        }

        public IList<IDeviceTypeInfo> DeviceTypes
        {
            get
            {
                return Contract.AvailableDeviceTypes;
            }
        }

        public bool MultipleDeviceTypesAvailable
        {
            get
            {
                // A null list and a list with a single type both give false; at least two types
                // are needed.
                return DeviceTypes != null && DeviceTypes.Count > 1;
            }
        }

        /// <summary>
        /// Has one slot, so GetMetaInfo calls wait for each other and never run their device reads
        /// at the same time.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Set while a squawk runs and reset to null when it ends, so DisableCommunication can
        /// cancel the wait before the switch-off write.
        /// </summary>
        private CancellationTokenSource ctsAutoSquawkCancellation;
        /// <summary>
        /// Holds false until TryReadAndFormatDeviceNameAsync first runs. After that it keeps the
        /// value computed there, including after a failed read.
        /// </summary>
        private bool isBluetoothReadOnly;

        public DeviceIdentificationService(IContext context)
            : base(context, ServiceFunctionality.DeviceIdentification)
        {
            _serviceManager = context.IoCContainer.Resolve<IServiceManager>();
            _txt = Context.TextResourceManager.HMICoreServicesTexts();
            _appPath = context.Environment.AppPath;
            _deviceAccess = context.DeviceAccess;

            // An error is logged only when neither default source gives an electronic revision;
            // the service is still built.
            if (string.IsNullOrEmpty(Contract.ElectronicRevisionDefaultValue) && string.IsNullOrEmpty(Contract.ElectronicRevision.DefaultValue))
            {
                Logger.Error(string.Format(Strings.MULTIPLE_EL_REV_ALTERNATIVES_AVAILABLE), null, Strings.DEVICE_IDENTTIFICATION_SERVICE, 75);
            }
            // A non-empty contract default overrides whatever ElectronicRevision already holds, so
            // later reads start from this value.
            if (!string.IsNullOrEmpty(Contract.ElectronicRevisionDefaultValue))
            {
                Contract.ElectronicRevision.Value = Contract.ElectronicRevisionDefaultValue;
            }
        }

        public override bool RequiresLock(Type command)
        {
            // No command of this service asks for a lock, whatever its type.
            return false;
        }

        public override void OnContractUpdated(IEnumerable<IArgument> propertyChangedIds)
        {
            base.OnContractUpdated(propertyChangedIds);

            // Without an access level argument no property change can concern Bluetooth, so the
            // loop is skipped.
            if (Contract.BluetoothAccessLevel == null)
            {
                return;
            }

            foreach (var propertyChangedId in propertyChangedIds)
            {
                // Only changes to the access level argument matter. If its id appears twice in the
                // batch, the event is published twice.
                if (propertyChangedId.Id != Contract.BluetoothAccessLevel.Id)
                {
                    continue;
                }

                // The read-only state is computed again from the updated argument rather than
                // taken from isBluetoothReadOnly, which this path leaves unchanged.
                var isReadOnlyMode = Contract.InBTReadOnlyMode(Contract.BluetoothAccessLevel);
                eventAggregator.GetEvent<BluetoothReadOnlyModeChangedEvent>().Publish(isReadOnlyMode);
            }
        }

        /// <summary>
        /// Only one meta info read runs at a time; the image is picked from the images listed in
        /// the meta info just read.
        /// </summary>
        public async Task<IMetaInfo> GetMetaInfo()
        {
            // Awaited before the try, so Release in the finally runs only after the slot was
            // really taken.
            await this._semaphore.WaitAsync();
            try
            {
                var deviceMetaInfo = await this.TryGetDeviceMetaInformationAsync();
                if (deviceMetaInfo != null)
                {
                    // The image is chosen by the contract from the image list of the meta info
                    // just found.
                    return new MetaInfo(deviceMetaInfo, this.Contract.GetDeviceImage(deviceMetaInfo.DeviceImages));
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the read or the image lookup are logged and turned into a null
                // result, like a failed lookup.
                this.Logger.Error("Error reading meta info.", ex);
            }
            finally
            {
                this._semaphore.Release();
            }
            return null;
        }

        /// <summary>
        /// The bus type follows the communication bus of the context; a bus without a device bus
        /// type reports failure.
        /// </summary>
        public Task<(bool success, DeviceBusType result)> ReadDeviceBusType()
        {
            // For example BusType.FoundationFieldbus maps to DeviceBusType.Fieldbus with success
            // true. Any bus not listed returns false and the enum's default value.
            switch (Context.CommunicationBus)
            {
                case BusType.HART:
                    return Task.FromResult((true, DeviceBusType.Hart));
                case BusType.Profibus:
                    return Task.FromResult((true, DeviceBusType.Profibus));
                case BusType.FoundationFieldbus:
                    return Task.FromResult((true, DeviceBusType.Fieldbus));
                case BusType.Modbus:
                    return Task.FromResult((true, DeviceBusType.Modbus));
                default:
                    return Task.FromResult((false, default(DeviceBusType)));
            }
        }

        /// <summary>
        /// Gets identification data for NE107(Device Status).
        /// </summary>
        /// <returns>A task that represents the asynchronous get identification data operation.</returns>
        public async Task<(OperationResult result, IEnumerable<InfoItem> infoItems)> ReadInfo()
        {
            List<InfoItem> listItem = new List<InfoItem>();

            var identificationArguments = this.Contract.IdentificationArguments;

            // The read fills the values of the same argument objects that the loop below reads.
            // The -1 timeout is the value of Timeout.Infinite used elsewhere in this service.
            var status =
                await this.DeviceCommunication.ReadAsync(
                    identificationArguments,
                    -1,
                    this.Id,
                    this.ActiveTransactionIds);

            // Only Success fills the list; every other status is logged as an error.
            switch (status)
            {
                case RequestStatus.Success:
                    // Each item pairs an argument's label with its display value, in the order of
                    // IdentificationArguments.
                    foreach (var identificationArgument in identificationArguments)
                    {
                        listItem.Add(new InfoItem()
                        {
                            Name = identificationArgument.Label,
                            Value = identificationArgument.DisplayValue,
                        });
                    }

                    return (new OperationResult(status), listItem);

                default:
                    this.Logger.Error(
                        oqz.rni(25066),
                        null,
                        oqz.rni(32383),
                        251);

                    break;
            }

            // A failed read still returns a result that carries the real status, together with an
            // empty sequence rather than null.
            return (new OperationResult(status), Enumerable.Empty<InfoItem>());
        }

        public Task<Stream> GetDeviceImageById(string imageId)
        {
            // A fresh provider is made on each call, and only the small image of the images found
            // for the path is returned. The task is already complete when returned.
            DeviceMetaInfoProvider provider = new DeviceMetaInfoProvider();
            return Task.FromResult(provider.GetDeviceImagesByImagePath(imageId).SmallImage);
        }

        public async Task<string> GetDeviceImageByIdAsBase64(string imageId)
        {
            // An empty or whitespace id, or an id with no image stream, gives an empty string
            // rather than an error.
            if (String.IsNullOrWhiteSpace(imageId))
                return string.Empty;
            using (var imageStream = await GetDeviceImageById(imageId))
            {
                if (imageStream == null)
                    return string.Empty;
                // Seek and Length need a seekable stream. The seek makes sure the bytes are read
                // from the start.
                imageStream.Seek(0, SeekOrigin.Begin);
                var bytes = new byte[imageStream.Length];
                // The buffer is sized to the whole stream, so the Base64 text covers the image as
                // far as this read fills it.
                await imageStream.ReadAsync(bytes, 0, bytes.Length);
                return Convert.ToBase64String(bytes);
            }
        }

        /// <summary>
        /// The tag value is returned together with the success flag of its read.
        /// </summary>
        public async Task<(bool success, string result)> ReadDeviceTag()
        {
            // On a failed read the flag is false and the text is the Tag argument's default value.
            // A contract without a Tag gives an empty string.
            return await TryReadTagAsync();
        }

        /// <summary>
        /// Squawk writes Contract.Squawk.Value directly, so this is the check to make before
        /// calling it.
        /// </summary>
        public bool IsSquawkAvailable { get { return Contract.Squawk != null; } }

        /// <summary>
        /// This is the contract's default, not a value read from the device.
        /// </summary>
        public string DefaultDeviceSerialNumber => this.Contract.SerialNumber.DefaultValue;

        /// <summary>
        /// Switches the squawk on, calls squawkStarted once that write has finished, and switches
        /// it off again after squawkDuration.
        /// </summary>
        public Task<bool> Squawk(TimeSpan squawkDuration, Action squawkStarted = null)
        {
            // The flag returned is that of the switch-off step. With auto squawk it is true
            // without any switch-off write.
            return this.CalculateLoginHistoryAsync(squawkDuration, squawkStarted);
        }

        async private System.Threading.Tasks.Task<bool> CalculateLoginHistoryAsync(TimeSpan autoSquawkDuration, Action squawkStarted)
        {
            // The source lives only for this one squawk. A second squawk started meanwhile would
            // replace it.
            this.ctsAutoSquawkCancellation = new CancellationTokenSource();
            try
            {
                // The first ContinueWith runs after the switch-on write whether or not it
                // succeeded, so squawkStarted is called even on a failed write. The second
                // continuation starts DisableSquawkAsync. The await here yields that inner task.
                var disableSquawkTask = await this.CalculateSquawkAsync().
                    ContinueWith((calculateSquawkTask) => squawkStarted?.Invoke()).
                    ContinueWith((continuationTask) => this.DisableSquawkAsync(autoSquawkDuration, this.ctsAutoSquawkCancellation.Token));

                // This waits for the delay and the switch-off write to finish.
                return await disableSquawkTask;
            }
            finally
            {
                // Runs even when a step throws, so DisableCommunication finds either null or a
                // live source.
                this.ctsAutoSquawkCancellation.Dispose();
                this.ctsAutoSquawkCancellation = null;
            }
        }

        async private System.Threading.Tasks.Task<bool> CalculateSquawkAsync()
        {
            // With auto squawk the auto value is written, otherwise the plain enabled value. The
            // argument object is changed before it is written.
            this.Contract.Squawk.Value = (this.Contract.HasAutoSquawk) ? this.Contract.AutoSquawk : this.Contract.SquawkEnabled;

            // The final false argument of WriteAsync is the same one DisableSquawkAsync passes for
            // its write.
            var status = await this.DeviceCommunication.WriteAsync(new System.Collections.Generic.List<IArgument>() { this.Contract.Squawk }, this.Id, this.ActiveTransactionIds, false).ConfigureAwait(false);
            
            if (status != RequestStatus.Success)
                this.Logger.Error("CalculateSquawkAsync, Request failed!");

            // A failed write is logged and reported as false, but the caller chain does not stop
            // on it.
            return status == RequestStatus.Success;
        }

        async private System.Threading.Tasks.Task<bool> DisableSquawkAsync(TimeSpan autoSquawkDuration, CancellationToken cancellationToken)
        {
            // Auto squawk writes no switch-off here and reports success at once.
            if (this.Contract.HasAutoSquawk)
                return true;

            try
            {
                // A cancelled delay is swallowed, so cancelling through DisableCommunication still
                // leads to the switch-off write, only sooner. For example a 10-second squawk
                // cancelled after 2 seconds is switched off at 2 seconds.
                await Task.Delay(autoSquawkDuration, cancellationToken);
            }
            catch (TaskCanceledException)
            {
            }

            // The disabled value is put into the shared Squawk argument before it is written.
            this.Contract.Squawk.Value = this.Contract.SquawkDisabled;

            var requestStatus = await this.DeviceCommunication.WriteAsync(new System.Collections.Generic.List<IArgument>() { this.Contract.Squawk }, this.Id, this.ActiveTransactionIds, false).ConfigureAwait(false);
            // Only Success counts. Any other status is logged and returned as false.
            bool success = (requestStatus == RequestStatus.Success);
            if (success == false)
            {
                this.Logger.Error("Failed to write squawk argument to backend");
            }

            return success;
        }

        /// <summary>
        /// Cancels a running squawk first, so its switch-off is written at once instead of after the
        /// squawk duration.
        /// </summary>
        public override async Task DisableCommunication()
        {
            // The null check covers the case when no squawk is running.
            this.ctsAutoSquawkCancellation?.Cancel();
            // The cancel is issued before the base call, so the switch-off write is started before
            // communication is disabled.
            await base.DisableCommunication();
        }

        public async Task<(bool success, string result)> ReadSerialNumber()
        {
            return await this.ReadSerialNumberAsync();
        }

        public async Task<(bool success, string result)> ReadElectronicRevision()
        {
            return await this.TryReadElectronicRevisionAsync();
        }

        public async Task<(bool success, string result)> ReadFirmwareVersion()
        {
            return await this.TryReadFirmwareVersionAsync();
        }

        public async Task<(bool success, HwIdentificationData result)> ReadHwIdentification()
        {
            return await this.GetHwIdentificationDataAsync();
        }

        /// <summary>
        /// Gets identification data for HW(Serial Number, Converter Data..).
        /// </summary>
        /// <returns>A task that represents the asynchronous get identification data operation.</returns>
        public async Task<(bool, HwIdentificationData HwInfoData)> GetHwIdentificationDataAsync()
        {
            // Arguments this contract does not define are null in the array and are filtered out
            // before the read.
            var argumentsForRead = new IArgument[]
            {
                Contract.ConverterSerial,
                Contract.ElectronicRevision,
                Contract.ERConverterNumber,
                Contract.SerialNumber,
                Contract.CGProductionNumber,
                Contract.CGRawNumber,
                Contract.DataModelVersion,
                Contract.SensorVNumber,
                Contract.ConverterVNumber,
            };

            // All present arguments are read in one request, so one failing argument fails the
            // whole read.
            var status =
               await DeviceCommunication.ReadAsync(
                   argumentsForRead.Where(x => x != null),
                   -1,
                   Id,
                   ActiveTransactionIds).ConfigureAwait(true);

            // On failure no partial data is returned, only false and null.
            if (status != RequestStatus.Success)
            {
                this.Logger.Error(
                  oqz.rni(32527),
                  null,
                  oqz.rni(32594),
                  391);

                return (false, null);
            }

            // Every field falls back to an empty string when its argument is missing, so the
            // result never holds null for these fields.
            var dataToReturn = new HwIdentificationData
            {
                ConverterSerialNumber = Contract.ConverterSerial?.Value.ToString() ?? string.Empty,
                ERConverterNumber = Contract.ERConverterNumber?.Value ?? string.Empty,
                SerialNumber = Contract.SerialNumber?.Value ?? string.Empty,
                CGProductionNumber = Contract.CGProductionNumber?.Value ?? string.Empty,
                CGRawNumber = Contract.CGRawNumber?.Value ?? string.Empty,
                DataModelVersion = Contract.DataModelVersion?.Value ?? string.Empty,
                VConverter = Contract.ConverterVNumber?.Value ?? string.Empty,
                VSensor = Contract.SensorVNumber?.Value ?? string.Empty,
                ElectronicRevision = Contract.ElectronicRevision?.Value ?? string.Empty,
            };

            // A missing ElectronicRevision gives an empty string, which does not end in "N", so
            // the fallback below is still tried.
            if (string.IsNullOrEmpty(dataToReturn.SerialNumber) &&
                !this.IsElectronicRevisionDeprecated(dataToReturn.ElectronicRevision))
            {
                // This lookup runs directly, not through GetMetaInfo, so the GetMetaInfo semaphore
                // is not taken here.
                var deviceMetaInfo = await this.TryGetDeviceMetaInformationAsync().ConfigureAwait(true);

                // For example, a device whose meta info type is DeviceType.Unknown gets
                // "PROTOTYPE". A null meta info or any other type leaves the serial number empty.
                dataToReturn.SerialNumber =
                   this.GetDeviceComponentSerialNumber(
                       deviceMetaInfo?.DeviceType);
            }

            return (true, dataToReturn);  // Successful read
        }

        /// <summary>
        /// Revisions ending in "N" are deprecated ones that carry no serial number.
        /// </summary>
        private bool IsElectronicRevisionDeprecated(string electronicRevision)
        {
            // The check is case-sensitive, so "A1N" counts as deprecated and "A1n" does not.
            return electronicRevision.EndsWith("N");
        }

        /// <summary>
        /// Only DeviceType.Unknown maps to a text, "PROTOTYPE". Null and every other type give an
        /// empty string.
        /// </summary>
        private string GetDeviceComponentSerialNumber(DeviceType? deviceType)
        {
            string serialNr = String.Empty;
            switch (deviceType)
            {
                case null:
                    break;
                case DeviceType.Unknown:
                    serialNr = "PROTOTYPE";
                    break;
            }

            return serialNr;
        }

        /// <summary>
        /// Gets the serial number of the device.
        /// </summary>
        /// <returns>A task that represents the asynchronous read operation and contains the success flag and the serial number.</returns>
        internal async Task<(bool Success, string SerialNumber)> ReadSerialNumberAsync()
        {
            // On a failed read the text is the argument's default value, not an empty string.
            return await this.TryReadStringValueAsync(this.Contract.SerialNumber);
        }

        public async Task<string> GetSerialNumber()
        {
            // When available the device is asked; otherwise the cached contract value is returned
            // without any device access. The read's success flag is dropped, so a failure yields
            // the default value.
            if (IsAvailable)
            {
                var (InfoSuccess, SerialNumberInfo) = await ReadSerialNumber();
                return SerialNumberInfo;
            }
            else
            {
                return this.Contract.SerialNumber.Value;
            }
        }

        public async Task<string> GetFirmwareVersion()
        {
            // The same split as GetSerialNumber: a device read when available, else the contract's
            // cached value.
            if (this.IsAvailable)
            {
                var firmwareVersionReadout = await this.ReadFirmwareVersion();
                var firmwareVersion = firmwareVersionReadout.Item2;
                return firmwareVersion;
            }
            else return Contract.FirmwareVersion.Value;            
        }

        public async Task<BLEConnection> GetBLEConnection()
        {
            // Stays Unknown when the contract has no BLE connection parameter or the read does not
            // return Success.
            var connectionState = BLEConnection.Unknown;
            if (Contract.BLEConnection != null)
            {
                // Only the BLE argument is read; the last argument of ReadAsync is false here.
                if (await this.DeviceCommunication.ReadAsync(new IArgument[] { Contract.BLEConnection }, -1, Id, ActiveTransactionIds, false).ConfigureAwait(false) == RequestStatus.Success)
                {
                    // A read value equal to neither BleOn nor BleOff leaves the state Unknown, but
                    // it is still logged.
                    if (Contract.BLEConnection.Value == Contract.BleOn)
                    {
                        connectionState = BLEConnection.ON;

                    }
                    else if (Contract.BLEConnection.Value == Contract.BleOff)
                    {
                        connectionState = BLEConnection.OFF;
                    }
                    Logger.Info($"BLE connection status = {connectionState.ToString()}");
                }
                else
                {
                    Logger.Info("BLE connection status not read");
                }
            }
            return connectionState;
        }

        /// <inheritdoc />
        public async Task<string> GetDeviceImage(string deviceImageId)
        {
            using (var stream = await GetDeviceImageById(deviceImageId))
            using (var memoryStream = new MemoryStream())
            {
                // CopyToAsync does not need Length, so this path works for streams that cannot
                // seek. It copies from the stream's current position.
                await stream.CopyToAsync(memoryStream);
                var data = memoryStream.ToArray();
                return Convert.ToBase64String(data);
            }
        }

        private IEnumerable<IArgument> GetBluetoothArguments()
        {
            // Only arguments the contract defines are yielded, firmware version first; both
            // missing gives an empty sequence.
            if (Contract.BleFirmwareVersion != null)
            {
                yield return Contract.BleFirmwareVersion;
            }
            if (Contract.BluetoothAccessLevel != null)
            {
                yield return Contract.BluetoothAccessLevel;
            }
        }

        public async Task<(bool success, string result)> ReadBluetoothFwVersion()
        {
            return await this.TryReadAndFormatBleFirmwareVersionAsync();
        }

        public async Task<(bool success, string result)> ReadBluetoothAccessLevel(bool forceUpdate = false)
        {
            // Returns the access level's combo name. When the contract has no access level, it
            // returns "*" with success.
            return await this.TryReadAndFormatDeviceNameAsync();
        }

        /// <summary>
        /// The read-only state is taken from the last access level read; forceUpdate reads the
        /// access level from the device first.
        /// </summary>
        public async Task<bool> InBluetoothReadOnlyMode(bool forceUpdate = false)
        {
            if (forceUpdate)
            {
                // The read refreshes isBluetoothReadOnly as a side effect; its result is not used.
                await this.TryReadAndFormatDeviceNameAsync();
            }

            // Without forceUpdate no device access happens, so the value may be from an earlier
            // read or the initial false.
            return this.isBluetoothReadOnly;
        }

        /// <summary>
        ///     Indicates whether bluetooth access level is read correctly
        /// </summary>
        /// <returns>True if the bluetooth access level was read, otherwise false.</returns>
        public async Task<bool> IsBluetoothAccessLevelRead()
        {
            (bool accessRead, _) = await ReadBluetoothAccessLevel(false);
            // True also when the contract has no access level argument, because that case reports
            // success.
            return accessRead;
        }

        public async Task<(RequestStatus result, IEnumerable<InfoItem> infoItems)> ReadBleInfo()
        {
            return await this.BuildAndReadInfoItemsAsync();
        }

        public async Task<(RequestStatus RequestStatus, IEnumerable<InfoItem> InfoItems)> BuildAndReadInfoItemsAsync()
        {
            var infoItems = new List<InfoItem>();

            // The list is materialized once so the same argument objects are read and then turned
            // into items.
            var readInfoArguments = this.GetBluetoothArguments().ToList();

            // Both Bluetooth arguments go in one request, so the items appear only if all of them
            // are read.
            var readResult = await this.DeviceCommunication.ReadAsync(readInfoArguments,-1, Id,ActiveTransactionIds).ConfigureAwait(false);
            if (readResult == RequestStatus.Success)
            {
                foreach (var readArgument in readInfoArguments)
                {
                    infoItems.Add(new InfoItem
                    {
                        Name = readArgument.Label,
                        Value = readArgument.DisplayValue
                    });
                }

                return (RequestStatus.Success, infoItems);
            }

            // The real status is returned with an empty sequence, so callers can tell the failure
            // kind.
            Logger.Error("Requested values could not be read at all.");
            return (readResult, Enumerable.Empty<InfoItem>());
        }

        private async Task<(bool Result, string Name)> TryReadAndFormatDeviceNameAsync()
        {
            // Computed before the null check, so even without an access level argument the flag is
            // set from the contract's answer for null.
            this.isBluetoothReadOnly = this.Contract.InBTReadOnlyMode(this.Contract.BluetoothAccessLevel);
            if (this.Contract.BluetoothAccessLevel is null)
            {
                // "*" stands for the name when there is no access level to read, and counts as a
                // successful read.
                return (Result: true, Name: "*");
            }

            var requestResult = await this.DeviceCommunication.ReadAsync(new[] { this.Contract.BluetoothAccessLevel }, -1, this.Id, this.ActiveTransactionIds).ConfigureAwait(false);

            if (requestResult == RequestStatus.Success)
            {
                // Recomputed from the value just read, so the flag matches the device after a
                // successful read.
                this.isBluetoothReadOnly = this.Contract.InBTReadOnlyMode(this.Contract.BluetoothAccessLevel);
                // The name shown is the combo entry's name for the read value, not its raw value.
                return (Result: true, Name: this.Contract.BluetoothAccessLevel.ValueAsCombo.Name.Value);
            }

            this.Logger.Error(
                "Failed to read value for bluetooth access state because of a request failure or down time.");

            // The flag keeps the value from the computation made before the read.
            return (Result: false, Name: string.Empty);
        }

        private async Task<(bool Result, string Version)> TryReadAndFormatBleFirmwareVersionAsync()
        {
            // A missing argument and a failed read end in the same logged error and false result.
            if (this.Contract.BleFirmwareVersion is not null)
            {
                var requestResult = await this.DeviceCommunication.ReadAsync(new[]
                    { this.Contract.BleFirmwareVersion }, -1, this.Id, this.ActiveTransactionIds).ConfigureAwait(false);

                if (requestResult == RequestStatus.Success)
                {
                    return (Result: true, Version: this.Contract.BleFirmwareVersion.DisplayValue);
                }
            }

            // Reached for both causes above, with an empty version string.
            this.Logger.Error(
                "Failed to read value for bluetooth firmware version because of a request failure or down time.");

            return (Result: false, Version: string.Empty);
        }

        private async Task<(bool Result, string Value)> TryReadStringValueAsync(TypedArgument<string> argument)
        {
            // A missing argument gives false and an empty string without any device access.
            if (argument is null)
            {
                this.Logger.Error("Failed to read value for " + argument?.Label.Value + " because the argument is not available.");
                return (Result: false, Value: string.Empty);
            }

            var requestResult = await this.DeviceCommunication.ReadAsync(new[] { argument }, -1, this.Id, this.ActiveTransactionIds).ConfigureAwait(false);

            if (requestResult != RequestStatus.Success)
            {
                this.Logger.Error(
                    "Failed to read value because of a request failure or down time.");
                // On any non-Success status the caller gets false plus the argument's default
                // value, not an empty string.
                return (Result: false, Value: argument.DefaultValue);
            }

            // On success the freshly read value is returned; the argument object holds it as well.
            return (Result: true, Value: argument.Value);
        }

        private async Task<(bool Success, string Value)> TryReadFirmwareVersionAsync()
        {
            return await TryReadStringValueAsync(Contract.FirmwareVersion);
        }

        private async Task<(bool Success, string Value)> TryReadElectronicRevisionAsync()
        {
            return await TryReadStringValueAsync(Contract.ElectronicRevision);
        }

        private async Task<(bool Success, string Value)> TryReadTagAsync()
        {
            return await TryReadStringValueAsync(Contract.Tag);
        }

        /// <summary>
        ///     Tries to get the device meta information.
        /// </summary>
        private async Task<IDeviceMetaInfo?> TryGetDeviceMetaInformationAsync()
        {
            IDeviceMetaInfo? deviceMetaInformation = null;

            // A new provider is made on each lookup; all three paths use it.
            DeviceMetaInfoProvider? deviceMetaInfoProvider = new DeviceMetaInfoProvider();

            // The tunnel check comes first, so a tunnel connection takes this path whatever the bus.
            if (Context.CommunicationTunnel == TunnelType.GDC)
            {
                // On this path the provider does its own reads through the controller, using the
                // device access communication and the contract's connection ensurer.
                var deviceCommunicationController =
                    new DeviceMetaInfoEx.DeviceCommunicationController(_deviceAccess.DeviceCommunication,
                        Contract.ConnectionEnsurer, Id);

                deviceMetaInformation =
                    await deviceMetaInfoProvider.GetDeviceMetaInformation(deviceCommunicationController);
            }
            else if (Context.CommunicationBus == BusType.Profibus)
            {
                // On Profibus the lookup uses production number, sensor V number, serial number
                // and manufacturer id. A failed read leaves the result null.
                var requestStatus = await DeviceCommunication
                    .ReadAsync(new List<IArgument>
                        {
                            Contract.CGProductionNumber,
                            Contract.SensorVNumber,
                            Contract.SerialNumber,
                            Contract.ManufacturerId
                        }, Timeout.Infinite, Id,
                        ActiveTransactionIds);

                if (requestStatus == RequestStatus.Success)
                {
                    var productionNumber = Contract.CGProductionNumber.Value;
                    var sensorVNumber = Contract.SensorVNumber.Value;
                    var serialNumber = Contract.SerialNumber.Value;
                    // The manufacturer id is cast to uint because the provider takes it in that
                    // form.
                    var manufacturerId = (uint)Contract.ManufacturerId.Value;

                    deviceMetaInformation = deviceMetaInfoProvider.GetDeviceMetaInformation(productionNumber,
                        sensorVNumber, serialNumber, manufacturerId);
                }
            }
            else
            {
                // Defaults are loaded first so that a failed read below still gives a lookup, made
                // from default codes, instead of null.
                var manufacturerDeviceTypeCode = (uint)Contract.ManufacturerDeviceTypeCode.DefaultValue;
                var manufacturerDeviceSubTypeCode = (uint)Contract.ManufacturerDeviceSubTypeCode.DefaultValue;
                var deviceRevision = (uint)Contract.DeviceRevision.DefaultValue;
                var manufacturerId = (uint)Contract.ManufacturerId.DefaultValue;
                // SIL availability is taken once from the defaults and again after a successful
                // read, because the read may bring in SIL arguments.
                var isSilAvailable = Contract.IsSILAvailable();

                var requestStatus = await DeviceCommunication
                    .ReadAsync(GetDeviceTypeArguments(), Timeout.Infinite, Id,
                        ActiveTransactionIds);

                // Only on Success are the defaults replaced, and then all four codes and the SIL
                // flag are replaced together.
                if (requestStatus == RequestStatus.Success)
                {
                    manufacturerDeviceTypeCode = (uint)Contract.ManufacturerDeviceTypeCode.Value;
                    manufacturerDeviceSubTypeCode = (uint)Contract.ManufacturerDeviceSubTypeCode.Value;
                    deviceRevision = (uint)Contract.DeviceRevision.Value;
                    manufacturerId = (uint)Contract.ManufacturerId.Value;
                    isSilAvailable = Contract.IsSILAvailable();
                }

                // This lookup runs whether the read succeeded or not.
                deviceMetaInformation =
                    deviceMetaInfoProvider.GetDeviceMetaInformation(
                        manufacturerDeviceTypeCode,
                        manufacturerDeviceSubTypeCode,
                        deviceRevision,
                        manufacturerId,
                        isSilAvailable);
            }

            // The result may be null when a read fails or the provider finds no match.
            return deviceMetaInformation;
        }

        private IEnumerable<IArgument> GetDeviceTypeArguments()
        {
            var arguments = new List<IArgument>
            {
                Contract.DeviceRevision,
                Contract.ManufacturerId,
                Contract.ManufacturerDeviceTypeCode,
                Contract.ManufacturerDeviceSubTypeCode
            };

            // These SIL arguments are read along with the type codes, so IsSILAvailable sees fresh
            // values after the read.
            var silReadableArguments = Contract.GetSILReadableArguments();

            // Union drops arguments that appear in both lists, so none is requested twice. A null
            // SIL list leaves the four type arguments alone.
            return silReadableArguments == null ? arguments : arguments.Union(silReadableArguments);
        }

        /// <summary>
        ///     Devices device identification to the UI by MEAS_DEVICE WO.
        /// </summary>
        /// <remarks>
        ///     Must be called by the UI when a new device is detected i.e. the devices info item has to be published.
        ///     This approach is only valid as long as the change of the device is only visible on the UI layer.
        /// </remarks>
        public async Task UpdateBasedOnDynamicDeviceReading()
        {
            // Skipped when the contract offers no dynamic identification arguments, so the
            // UI-triggered refresh does nothing there.
            if (Contract.GetDynamicDeviceIdentificationArguments() == null)
            {
                return;
            }

            // Only Success counts as a completed read here; any other status leaves device-type
            // settings, SIL state and the connection flag untouched.
            switch (await DeviceCommunication.ReadAsync(Contract.GetDynamicDeviceIdentificationArguments()!, -1, Id, ActiveTransactionIds))
            {
                case RequestStatus.Success:
                    break;
                default:
                    return;
            }

            // Runs only after a successful read, so the device-type parameters are computed from
            // fresh values.
            Contract.UpdateDeviceTypeDependentParameters();

            // The service handle is disposed when the method returns.
            using var silService = _serviceManager.Get<ISILStatusService>();
            // The SIL state is read before the event so subscribers find it already refreshed; the
            // result itself is dropped.
            _ = await silService.Service.ReadCurrentSILState();

            // Published after the parameter update and the SIL read, with the contract's current
            // type.
            eventAggregator.GetEvent<DeviceTypeChangedEvent>().Publish(Contract.CurrentDeviceType);

            // Set last, so the device counts as connected only after all steps above have run;
            // OnDeviceOffline clears it.
            Contract.IsDeviceConnected = true;
        }

        /// <summary>
        /// Hook when device went offline
        /// </summary>
        /// <returns></returns>
        protected override Task OnDeviceOffline()
        {
            // The counterpart of UpdateBasedOnDynamicDeviceReading, which sets the flag true
            // again.
            Contract.IsDeviceConnected = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// A display name for the report header.
        /// </summary>
        public ITextResource ReportHeaderProviderName => this._txt.DeviceIdentificationService_StandardInfoServiceName;

        public async Task<(bool success, ReportHeaderProviderData? result)> GetReportHeaderDataAsync(CancellationToken token)
        {
            var data = new ReportHeaderProviderData();

            var metaInfo = await GetMetaInfo();
            // Cancellation is checked between steps. A cancel at any check discards the data
            // gathered so far and returns false and null.
            if (token.IsCancellationRequested) return (false, null);

            data.DeviceName = metaInfo?.Name;

            var (deviceTagSuccess, deviceTag) = await ReadDeviceTag();
            // A failed tag read is logged but does not stop the header; DeviceTag stays unset.
            if (deviceTagSuccess)
            {
                data.DeviceTag = deviceTag;
            }
            else
            {
                Logger.Error(Strings.DeviceIdentificationService_Error_ReadDeviceTag, null);
            }

            // The serial number read is skipped when cancellation was requested after the tag
            // read.
            if (token.IsCancellationRequested) return (false, null);
            var (serialNumberSuccess, serialNumber) = await ReadSerialNumber();
            
            // An empty serial number is treated like a failed read: logged and not stored.
            if (serialNumberSuccess && !string.IsNullOrEmpty(serialNumber))
            {
                data.DeviceSerialNumber = serialNumber;
            }
            else
            {
                Logger.Error(Strings.DeviceIdentificationService_Error_ReadSerialNumber, null);
            }

            data.DeviceImage = metaInfo?.Image;
            
            // Null when no current device type is set.
            data.DtmType = CurrentDeviceType?.Name.Value;

            if (token.IsCancellationRequested)
            {
                return (false, null);
            }

            try
            {
                // The about data is optional. When the service cannot be had, the exception is
                // logged and the header is still returned with success.
                using (_serviceManager.Get<IAboutService>(out var aboutService))
                {
                    data.ApplicationName = aboutService.ApplicationName.Value;
                    data.CompanyUrl = aboutService.ManufacturerInfo.Url;
                    data.CompanyLogo = aboutService.CompanyLogo;
                }
            }
            catch (ServiceManagerException e)
            {
                Logger.Error(Strings.DeviceIdentificationService_Error_AboutDataNotRetrievable, e);
            }

            // Success here means the header was built, even with fields that stayed empty after
            // failed reads.
            return (true, data);
        }

        /// <summary>
        /// Name of the report content of this service.
        /// </summary>
        public override ITextResource ReportContentProviderName => this._txt.DeviceIdentificationService_StandardInfoServiceName;

        public override Task<bool> CanProvideReportContent()
        {
            // Content is offered whatever the device state.
            return Task.FromResult(true);
        }

        public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            // Passes CancellationToken.None, so this path is never cancelled.
            return await this.GetContentDataAsync(CancellationToken.None);
        }

        public async Task<(bool, ReportContentProviderData)> GetContentDataAsync(CancellationToken token)
        {
            // Each section is a two-entry list, label first and value second.
            var sections = new List<List<string>>();

            var metaInfo = await GetMetaInfo();
            sections.Add(new List<string>()
            {
                _txt.DeviceIdentificationService_DeviceName.Value,
                metaInfo?.Name
            });

            try
            {
                // The access role row is added only when the write lock service resolves and
                // reports success; otherwise it is left out.
                using (_serviceManager.Get<IWriteLockStatusService>(out var writeLockStatusService))
                {
                    var (lockResult, accessRoleInfo) = await writeLockStatusService.GetCurrentAccessRoleInfo();
                    // The role text is translated by GetLocalizedAccessRole.
                    if (lockResult.IsSuccess)
                    {
                        sections.Add(new List<string>()
                        {
                            _txt.DeviceIdentificationService_AccessRole.Value,
                            GetLocalizedAccessRole(accessRoleInfo.Role)
                        });
                    }
                }
            }
            catch (ServiceManagerException e)
            {
                Logger.Error(Strings.DeviceIdentification_Error_WriteLockServiceNotAvailable, e);
            }

            // The identification rows come last, after the name and access role rows.
            var (infoItemResult, infoItems) = await ReadInfo();
            if (infoItemResult.IsSuccess)
            {
                foreach (var infoItem in infoItems)
                {
                    sections.Add(new List<string>{infoItem.Name.Value, infoItem.Value});
                }

                // Each info item adds one label and value section in read order.
                return (true, new ReportContentProviderData(sections));
            }

            // A failed identification read fails the whole content, and the rows built before it
            // are dropped.
            return (false, null);
        }

        /// <summary>
        /// The translated name of an access role.
        /// </summary>
        private string GetLocalizedAccessRole(AccessRole accessRole)
        {
            // Any role not listed, including values outside the enum, maps to the no-access text.
            switch (accessRole)
            {
                case AccessRole.User:
                    return _txt.DeviceIdentificationService_User.Value;
                case AccessRole.Viewer:
                    return _txt.DeviceIdentificationService_Viewer.Value;
                case AccessRole.Operator:
                    return _txt.DeviceIdentificationService_Operator.Value;
                case AccessRole.Expert:
                    return _txt.DeviceIdentificationService_Expert.Value;
                case AccessRole.Service:
                    return _txt.DeviceIdentificationService_Service.Value;
                case AccessRole.Factory:
                    return _txt.DeviceIdentificationService_Factory.Value;
                case AccessRole.Production:
                    return _txt.DeviceIdentificationService_Production.Value;
                default:
                    return _txt.DeviceIdentificationService_NoAccess.Value;
            }
        }

        /// <summary>
        /// out blocks, which can be recorded
        /// </summary>
        public ProviderHeader ProviderHeader => ProviderHeader.Identification;

        /// <summary>
        /// Provides the Base64 encoded NE107 identification block
        /// </summary>
        /// <returns>Base 64 encoded string</returns>
        public OperationResult<string> GetBase64BlockData()
        {
            try
            {
                // Every field falls back to an empty string when its argument is missing. For the
                // numeric ones a null nullable int formats as an empty string. DeviceDescription
                // is the only field here that SetBase64BlockData does not write back.
                IdentificationBlock block = new IdentificationBlock()
                {
                    VNumber = Contract.SensorVNumber?.Value ?? string.Empty,
                    SerialNumber = Contract.SerialNumber?.Value ?? string.Empty,
                    ElectronicSerialNumber = Contract.ElectronicSerialNumber?.Value.ToString() ?? string.Empty,
                    FirmwareVersion = Contract.FirmwareVersion?.Value ?? string.Empty,
                    ElectronicRevision = Contract.ElectronicRevision?.Value ?? string.Empty,
                    DeviceProductionDate = Contract.DeviceProductionDate?.Value ?? string.Empty,
                    DeviceCalibrationDate = Contract.DeviceCalibrationDate?.Value ?? string.Empty,
                    DeviceRevision = ((int?)Contract.DeviceRevision?.Value).ToString() ?? string.Empty,
                    ManufacturerId = ((int?)Contract.ManufacturerId?.Value).ToString() ?? string.Empty,
                    ManufacturerDeviceTypeCode = ((int?)Contract.ManufacturerDeviceTypeCode?.Value).ToString() ?? string.Empty,
                    ManufacturerDeviceSubtypeCode = ((int?)Contract.ManufacturerDeviceSubTypeCode?.Value).ToString() ?? string.Empty,
                    ShortTag = Contract.Tag?.Value ?? string.Empty,
                    BleFirmware = Contract.BleFirmwareVersion?.Value ?? string.Empty,
                    RadarFirmware = Contract.RadarFirmware?.Value ?? string.Empty,
                    SensorFirmware = Contract.SensorFirmware?.Value ?? string.Empty,
                    LocalDisplayFirmware = Contract.LocalDisplayFirmware?.Value ?? string.Empty,
                    DeviceDescription = Contract.CurrentDeviceType?.Name.Value ?? string.Empty
                };

                // The block is built only from values already held in the contract; no device read
                // is made here.
                return OperationResult.Success(block.Serialize());
            }
            catch (Exception ex)
            {
                Logger.Error("Could not get identification block: " + ex.Message, ex, nameof(DeviceIdentificationService));
            }

            // Any exception during building or serializing is logged and turns into a failure with
            // an empty message.
            return OperationResult.Failure(string.Empty);
        }

        /// <summary>
        /// Sets the Base64 encoded NE107 identification block
        /// </summary>
        public OperationResult SetBase64BlockData(string data)
        {
            // Stays default unless every assignment below finishes.
            OperationResult result = default;

            try
            {
                // The data is decoded before any argument is touched, so bad input changes
                // nothing.
                var block = IdentificationBlock.Deserialize(data);

                // Values go into the contract argument objects in this order, and no device write
                // is issued. An exception partway leaves the earlier arguments already changed.
                SetArugmentValue(Contract.SensorVNumber, block.VNumber);
                SetArugmentValue(Contract.SerialNumber, block.SerialNumber);
                SetArugmentValue(Contract.ElectronicSerialNumber, block.ElectronicSerialNumber);
                SetArugmentValue(Contract.FirmwareVersion, block.FirmwareVersion);
                SetArugmentValue(Contract.ElectronicRevision, block.ElectronicRevision);
                SetArugmentValue(Contract.DeviceProductionDate, block.DeviceProductionDate);
                SetArugmentValue(Contract.DeviceCalibrationDate, block.DeviceCalibrationDate);
                SetArugmentValue(Contract.DeviceRevision, block.DeviceRevision);
                SetArugmentValue(Contract.ManufacturerId, block.ManufacturerId);
                SetArugmentValue(Contract.ManufacturerDeviceTypeCode, block.ManufacturerDeviceTypeCode);
                SetArugmentValue(Contract.ManufacturerDeviceSubTypeCode, block.ManufacturerDeviceSubtypeCode);
                SetArugmentValue(Contract.Tag, block.ShortTag);
                SetArugmentValue(Contract.BleFirmwareVersion, block.BleFirmware);
                SetArugmentValue(Contract.RadarFirmware, block.RadarFirmware);
                SetArugmentValue(Contract.SensorFirmware, block.SensorFirmware);
                SetArugmentValue(Contract.LocalDisplayFirmware, block.LocalDisplayFirmware);

                // Success is reached only when the decode and all sixteen assignments passed.
                result = OperationResult.Success();
                return result;
            }
            catch (Exception ex)
            {
                Logger.Error("Could not get identification block: " + ex.Message, ex, nameof(DeviceIdentificationService));
            }

            // Failures are logged in the catch above and returned with a null text resource.
            return OperationResult.Failure((TextResources.ITextResource)null);
        }

        private void SetArugmentValue(IArgument arg, string targetValue)
        {
            // Arguments this contract does not define are skipped, so block fields for them are
            // ignored.
            if (arg != null)
            {
                arg.Value = targetValue;
            }
        }

        /// <summary>
        /// Combines a meta info lookup with the image stream chosen for it.
        /// </summary>
        private class MetaInfo : IMetaInfo
        {
            private readonly IDeviceMetaInfo _deviceMetaInfo;
            private Stream _image;

            public MetaInfo(IDeviceMetaInfo deviceMetaInfo, Stream image)
            {
                _deviceMetaInfo = deviceMetaInfo;
                _image = image;
            }

            /// <summary>
            /// A null meta info gives a null name and a null ImageId.
            /// </summary>
            public string Name => _deviceMetaInfo?.ProductName;

            [SkipFromWebSerializer]
            public Stream Image => _image;

            public string ImageId => _deviceMetaInfo?.ImagePath;
            /// <summary>
            /// Without meta info the enum's default value is reported as the device type.
            /// </summary>
            public DeviceType DeviceType => _deviceMetaInfo?.DeviceType ?? default(DeviceType);
        }
    }
}

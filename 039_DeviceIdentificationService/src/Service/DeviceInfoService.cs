/*
 * Reads identification data from the connected device and hands it to the UI, to snapshots, to
 * report content and to report headers. Argument objects, device types and image paths come from
 * the Contract. A read sends those arguments through device communication and then takes the
 * values back from the same Contract arguments. A one-slot semaphore lets only one meta info read
 * run at a time. Squawk keeps a cancellation token source in a field, and DisableCommunication
 * cancels it. The snapshot, report and header methods each build on ReadMetaInfo, ReadInfo,
 * ReadDeviceTag or ReadHwIdentification, and on services taken from the service manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.ManufacturerInfo;
using DeviceIdentificationService.Contract;
using DeviceIdentificationService.Contract.Common;
using DeviceIdentificationService.Contract.ServiceModel;
using DeviceIdentificationService.Internationalization;
using HMI.Base;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using DeviceIdentificationService.Service.DeviceIdentification;
using DeviceMetaInfo;
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;
using HMI.Core.Utils;
using Communication.Extensions;
using AboutService.Contract.ServiceModel;

namespace DeviceIdentificationService.Service
{
    internal class DeviceInfoService : Service<IDeviceIdentificationServiceContract>, IDeviceInfo, IService, IReportHeaderProvider
    {
        private readonly Translations _translations;
        private readonly string _appPath;
        private readonly IDeviceAccess _deviceAccess;

        public IDeviceTypeInfo CurrentDeviceType
        {
            // The getter and the setter both go to the Contract and store nothing here. The setter
            // passes only the inner Value of the given type info to UpdateCurrentDeviceType.
            get { return Contract.CurrentDeviceType; }
            set
            {
                Contract.UpdateCurrentDeviceType(value.Value);
            }
        }

        public IList<IDeviceTypeInfo> DeviceTypes
        {
            get { return Contract.AvailableDeviceTypes; }
        }

        public bool MultipleDeviceTypesAvailable
        {
            // Gives false when the list is null or holds zero or one entries, so a switch between
            // types is offered only from two entries up.
            get { return DeviceTypes != null && DeviceTypes.Count > 1; }
        }

        public string DeviceImageFilePath
        {
            // Joins the application path with the Contract's relative image path, so the result
            // follows the current device type each time it is read.
            get { return Path.Combine(_appPath, Contract.DeviceImagePath); }
        }

        /// <summary>
        /// Created at the start of each Squawk call and disposed and cleared in its finally block.
        /// DisableCommunication cancels it to end the squawk wait early.
        /// </summary>
        private CancellationTokenSource _tokenSource;

        /// <summary>
        /// Has a single slot, so concurrent ReadMetaInfo calls run one after another. OnClosing
        /// disposes it, so ReadMetaInfo must not be called after closing.
        /// </summary>
        private readonly SemaphoreSlim _metaSem = new SemaphoreSlim(1, 1);

        private readonly IServiceManager _serviceManager;

        public DeviceInfoService(IContext context) : base(context)
        {
            _serviceManager = context.IoCContainer.Resolve<IServiceManager>();

            _translations = Context.TextResourceManager.Translations();

            _appPath = context.Environment.AppPath;

            _deviceAccess = context.DeviceAccess;

            // A null type list skips image URI setup, and the constructor returns with the fields
            // above already set. ToList copies the list so that ForEach can be used on an IList.
            var types = Contract.AvailableDeviceTypes;
            if (types == null)
            {
                return;
            }
            types.ToList().ForEach(InitializeImageUri);
        }

        public override bool RequiresLock(Type communicationDataModelType)
        {
            return false;
        }

        public async Task<IMetaInfo> ReadMetaInfo()
        {
            // The wait comes before the try, so the Release in finally runs only after the slot
            // was taken.
            await _metaSem.WaitAsync();
            try
            {
                var deviceMetaInfo = await CreateMetaInfoProvider();
                // When CreateMetaInfoProvider yields null, reading DeviceImages throws and the
                // catch below returns null. Callers therefore use null-conditional access on the
                // result.
                return new MetaInfoAdapter(deviceMetaInfo, Contract.GetDeviceImage(deviceMetaInfo.DeviceImages));
            }
            catch (Exception ex)
            {
                Logger.Error("Failed to read device meta info.", ex);

                return null;
            }
            finally
            {
                _metaSem.Release();
            }
        }

        private async Task<IDeviceMetaInfo> CreateMetaInfoProvider()
        {
            IDeviceMetaInfo metaInfo = null;

            var metaInfoProvider = new DeviceMetaInfoProvider();

            // Only a direct HART connection with no tunnel reads the four HART arguments here and
            // looks up the meta info from their values. Every other bus or tunnel hands
            // communication to a DeviceCommunicationController.
            if (Context.CommunicationBus == BusType.HART && Context.CommunicationTunnel == TunnelType.None)
            {
                var args = new List<IArgument>()
                {
                    Contract.HARTManufacturerDeviceTypeCode,
                    Contract.HARTDeviceRevision,
                    Contract.HARTManufacturerId,
                    Contract.PrimaryMeasurementValue
                };

                var result = await DeviceCommunication.ReadAsync(args, -1, Id, ActiveTransactionIds);
                if (result != RequestStatus.Success)
                {
                    // A failed HART read returns null rather than throwing, and ReadMetaInfo then
                    // turns that into a null result.
                    return null;
                }

                // These values are only valid after the successful ReadAsync above has filled the
                // Contract arguments. They are passed in the order type code, primary measurement
                // value, revision, manufacturer id.
                var deviceType = (uint) Contract.HARTManufacturerDeviceTypeCode.Value;
                var primaryMeasurementValue = (uint) Contract.PrimaryMeasurementValue.Value;
                var deviceRevision = (uint) Contract.HARTDeviceRevision.Value;
                var manufacturerId = (uint) Contract.HARTManufacturerId.Value;
                metaInfo = metaInfoProvider.GetDeviceMetaInformation(
                    deviceType,
                    primaryMeasurementValue,
                    deviceRevision,
                    manufacturerId,
                    false
                );
            }
            else
            {
                var controller = new DeviceCommunicationController(_deviceAccess.DeviceCommunication, Context.CommunicationBus, Id);
                metaInfo = await metaInfoProvider.GetDeviceMetaInformation(controller);
            }

            return metaInfo;
        }

        /// <summary>
        /// Reads all identification arguments in one request. On failure it returns the status
        /// wrapped in an OperationResult with an empty sequence, never null, so callers may
        /// enumerate it without a check.
        /// </summary>
        public virtual async Task<(OperationResult, IEnumerable<InfoItem>)> ReadInfo()
        {
            var args = Contract.IdentificationArguments;

            var result = await _deviceAccess.DeviceCommunication.ReadAsync(args, 0, Id, ActiveTransactionIds);

            if (result != RequestStatus.Success)
            {
                // A Discarded status means standby and is logged at debug level only. Every other
                // failure is logged as an error.
                if (result == RequestStatus.Discarded)
                {
                    Logger.Debug("No Information available in standby mode");
                }
                else
                {
                    Logger.Error("Could not read identification information.");
                }

                return (new OperationResult(result), Enumerable.Empty<InfoItem>());
            }

            var list = new List<InfoItem>();

            // Each argument gives one item, made from its label and display value, in the order of
            // IdentificationArguments.
            foreach (var item in args)
            {
                list.Add(
                    new InfoItem
                    {
                        Name = item.Label, Value = item.DisplayValue
                    }
                );
            }
            return (new OperationResult(result), list);
        }

        public Task<Stream> GetDeviceImageById(string imageId)
        {
            // Builds a new provider on each call and returns only the SmallImage stream for the
            // given id.
            DeviceMetaInfoProvider deviceMetaInfoProvider = new DeviceMetaInfoProvider();
            return Task.FromResult(deviceMetaInfoProvider.GetDeviceImagesByImagePath(imageId).SmallImage);
        }

        public async Task<string> GetDeviceImageByIdAsBase64(string imageId)
        {
            // Both streams are disposed when the method ends. The whole image goes through memory,
            // so a 300-byte image gives a 400-character Base64 string.
            using var image = await GetDeviceImageById(imageId);

            using var ms = new MemoryStream();
            
            await image.CopyToAsync(ms);

            var bytes = ms.ToArray();
            var base64 = Convert.ToBase64String(bytes);
            return base64;
        }

        public async Task<(bool, string)> ReadDeviceTag()
        {
            var result = await _deviceAccess.DeviceCommunication.ReadAsync(new[] {Contract.Tag}, -1, Id, ActiveTransactionIds);

            if (result != RequestStatus.Success)
            {
                Logger.Error("Could not read device tag.");

                // On failure the tag is an empty string, so callers must check the flag and not
                // the text.
                return (false, "");
            }

            return (true, Contract.Tag.Value);
        }

        private async Task<bool> SetSquawk()
        {
            // The enable value is put into the Squawk argument before the write, because
            // WriteAsync sends the argument's current value.
            Contract.Squawk.Value = Contract.SquawkEnabled;

            var result = await _deviceAccess.DeviceCommunication.WriteAsync(new[] {Contract.Squawk}, Id, ActiveTransactionIds).ConfigureAwait(false);

            if (result != RequestStatus.Success)
            {
                Logger.Error("Could not enable squawk.");
            }

            return result == RequestStatus.Success;
        }

        public async Task<bool> Squawk(TimeSpan duration, Action done = null)
        {
            try
            {
                _tokenSource = new CancellationTokenSource();

                // SetSquawk gives a bool task. The first continuation calls done only when
                // enabling succeeded. The second continuation starts StopSquawk whatever the
                // outcome, so the squawk is always switched off again. The await unwraps the outer
                // task and leaves stopTask as the inner bool task, whose result is the outcome of
                // the disable write.
                var stopTask = await SetSquawk()
                    .ContinueWith(t =>
                    {
                        if (done != null && t.Result)
                        {
                            done.Invoke();
                        }
                    })
                    .ContinueWith(_ => StopSquawk(duration, _tokenSource.Token));
                await stopTask;
                return stopTask.Result;
            }
            finally
            {
                // Clearing the field lets a later DisableCommunication find nothing to cancel once
                // this squawk has finished.
                _tokenSource?.Dispose();
                _tokenSource = null;
            }
        }

        private async Task<bool> StopSquawk(TimeSpan duration, CancellationToken token)
        {
            try
            {
                // Cancellation only shortens the wait. Execution still goes on to write the
                // disable value.
                await Task.Delay(duration, token);
            }
            catch (TaskCanceledException)
            {
            }

            Contract.Squawk.Value = Contract.SquawkDisabled;

            var result = await _deviceAccess.DeviceCommunication.WriteAsync(new[] {Contract.Squawk}, Id, ActiveTransactionIds);

            if (result != RequestStatus.Success)
            {
                Logger.Error("Could not disable squawk.");
            }

            return result == RequestStatus.Success;
        }

        public async Task<(bool, HwIdentificationData)> ReadHwIdentification()
        {
            // All nine hardware identification arguments are read in one request, so one failure
            // marks the whole result as failed.
            var result = await _deviceAccess.DeviceCommunication.ReadAsync(
                new IArgument[]
                {
                    Contract.ConverterSerial, Contract.ElectronicRevision, Contract.ERConverterNumber,
                    Contract.SerialNumber, Contract.CGProductionNumber, Contract.CGRawNumber, Contract.DataModelVersion, Contract.SensorVNumber, Contract.ConverterVNumber
                },
                0,
                Id,
                ActiveTransactionIds);

            if (result != RequestStatus.Success)
            {
                Logger.Error("Could not read hw identification.");

                return (false, null);
            }

            var data = new HwIdentificationData
            {
                ConverterSerialNumber = Contract.ConverterSerial.Value.ToString(), ERConverterNumber = Contract.ERConverterNumber.Value,
                SerialNumber = Contract.SerialNumber.Value, CGProductionNumber = Contract.CGProductionNumber.Value,
                CGRawNumber = Contract.CGRawNumber.Value, DataModelVersion = Contract.DataModelVersion.Value, VConverter = Contract.ConverterVNumber.Value,
                VSensor = Contract.SensorVNumber.Value, ElectronicRevision = Contract.ElectronicRevision.Value
            };

            // A missing serial number is filled from meta info unless the revision ends with "N".
            // For example, revision "1.2" with an empty serial and an Unknown device type gives
            // "PROTOTYPE". A revision ending in "N" keeps the empty serial.
            if (string.IsNullOrEmpty(data.SerialNumber) && !IsPerseusElectronicRevision(data.ElectronicRevision))
            {
                var metaInfo = await CreateMetaInfoProvider();
                // If meta info could not be read, the device type is null and the converter
                // returns an empty string.
                var deviceType = metaInfo?.DeviceType;
                data.SerialNumber = DeviceTypeToStringConverter(deviceType);
            }

            return (true, data);
        }

        public async Task<BLEConnection> GetBLEConnection()
        {
            // Stays Unknown when the read fails or when the value matches neither the on constant
            // nor the off constant.
            var connection = BLEConnection.Unknown;

            var result = await _deviceAccess.DeviceCommunication.ReadAsync(new[] {Contract.BLEConnection}, -1, Id, ActiveTransactionIds);

            if (result == RequestStatus.Success)
            {
                if (Contract.BLEConnection.Value == Contract.BleOn)
                {
                    connection = BLEConnection.ON;
                }
                else if (Contract.BLEConnection.Value == Contract.BleOff)
                {
                    connection = BLEConnection.OFF;
                }

                Logger.Info("BLE connection state: " + connection.ToString());
            }
            else
            {
                Logger.Info("Could not read BLE connection state.");
            }

            return connection;
        }

        private bool IsPerseusElectronicRevision(string electronicRevision)
        {
            // Checks only whether the revision string ends with a capital N.
            return electronicRevision.EndsWith("N");
        }


        /// <summary>
        /// Only DeviceType.Unknown maps to a text, "PROTOTYPE". Null and every other type give an
        /// empty string.
        /// </summary>
        private string DeviceTypeToStringConverter(DeviceType? deviceType)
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

        public override async Task DisableCommunication()
        {
            try
            {
                // Cancelling wakes a running StopSquawk at once, so it moves on to its disable
                // write without waiting out the duration. Errors from cancel or dispose are only
                // logged, so the base shutdown below still runs.
                _tokenSource?.Cancel();
                _tokenSource?.Dispose();
                _tokenSource = null;
            }
            catch (Exception ex)
            {
                Logger.Error($"Failed to cancel squawk: {ex}");
            }

            await base.DisableCommunication();
        }

        public override TextResources.ITextResource SnapshotName
        {
            get { return _translations.StandardInfoServiceName; }
        }

        /// <summary>
        /// The rows go in this order: the device name alone, possibly null; an access role row if
        /// the write lock service answers; then one label and value row per info item. A failed
        /// ReadInfo drops every row and returns false with null.
        /// </summary>
        public override async Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken cancellationToken)
        {
            var list = new List<IEnumerable<string>>();

            var metaInfo = await ReadMetaInfo();
            list.Add(new[] {metaInfo?.Name});

            try
            {
                // The handle from Get is disposed by the using block. Only a
                // ServiceManagerException is caught, and it leaves out the access role row without
                // stopping the snapshot.
                using (_serviceManager.Get<IWriteLockStatusService>(out var writeLockService))
                {
                    var (writeLockResult, accessRoleInfo) = await writeLockService.GetCurrentAccessRoleInfo();
                    if (writeLockResult.IsSuccess)
                    {
                        list.Add(new[] {"Access role", accessRoleInfo.Name});
                    }
                }
            }
            catch (ServiceManagerException e)
            {
                Logger.Error("Could not get write lock service for snapshot.", e);
            }

            // Cancellation is checked only here, after meta info and access role have been read
            // and before the device read.
            if (cancellationToken.IsCancellationRequested)
            {
                return (false, null);
            }

            var (operationResult, infoItems) = await ReadInfo();
            if (operationResult.IsSuccess)
            {
                foreach (var item in infoItems)
                {
                    list.Add(new[] {item.Name.Value, item.Value});
                }

                return (true, list);
            }

            return (false, null);
        }

        public override TextResources.ITextResource ReportContentProviderName => _translations.StandardInfoServiceName;

        /// <summary>
        /// Builds the same rows as the snapshot but with translated labels and the role shown
        /// through RoleToString. It has no cancellation check, and a failed ReadInfo again gives
        /// false with null.
        /// </summary>
        public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
        {
            var tableContent = new List<List<string>>();

            var metaInfo = await ReadMetaInfo();
            tableContent.Add(new List<string> {_translations.DeviceName.Value, metaInfo?.Name});

            try
            {
                using (_serviceManager.Get<IWriteLockStatusService>(out var writeLockService))
                {
                    var (writeLockResult, accessRoleInfo) = await writeLockService.GetCurrentAccessRoleInfo();
                    if (writeLockResult.IsSuccess)
                    {
                        tableContent.Add(new List<string> {_translations.AccessRole.Value, RoleToString(accessRoleInfo.Role)});
                    }
                }
            }
            catch (ServiceManagerException e)
            {
                Logger.Error("Could not get write lock service for report.", e);
            }

            var (operationResult, infoItems) = await ReadInfo();
            if (operationResult.IsSuccess)
            {
                foreach (var item in infoItems)
                {
                    tableContent.Add(new List<string> {item.Name.Value, item.Value});
                }

                return (true, new ReportContentProviderData(tableContent));
            }

            return (false, null);
        }

        /// <summary>
        /// A role not listed below maps to an empty string.
        /// </summary>
        private string RoleToString(AccessRole role)
        {
            string s = "";

            switch (role)
            {
                case AccessRole.User:
                    s = _translations.User.Value;
                    break;
                case AccessRole.Viewer:
                    s = _translations.Viewer.Value;
                    break;
                case AccessRole.Operator:
                    s = _translations.Operator.Value;
                    break;
                case AccessRole.Production:
                    s = _translations.Production.Value;
                    break;
                case AccessRole.Service:
                    s = _translations.Service.Value;
                    break;
                case AccessRole.Factory:
                    s = _translations.Factory.Value;
                    break;
                case AccessRole.Expert:
                    s = _translations.Expert.Value;
                    break;
                case AccessRole.NoAccess:
                    s = _translations.NoAccess.Value;
                    break;
            }

            return s;
        }

        public TextResources.ITextResource ReportHeaderProviderName => _translations.StandardInfoServiceName;

        /// <summary>
        /// Always returns true. Each part that fails leaves its header field unset and logs an
        /// error, so the header is built from whatever could be read.
        /// </summary>
        public async Task<(bool success, ReportHeaderProviderData result)> GetReportHeaderDataAsync(CancellationToken cancellationToken)
        {
            var reportheaderdata = new ReportHeaderProviderData();

            var metaInfo = await ReadMetaInfo();
            reportheaderdata.DeviceName = metaInfo?.Name;

            var tag = await ReadDeviceTag();
            if (tag.Item1)
            {
                reportheaderdata.DeviceTag = tag.Item2;
            }
            else
            {
                Logger.Error("Could not read device tag for report header.");
            }

            var hw = await ReadHwIdentification();
            if (hw.Item1 && hw.Item2 != null)
            {
                reportheaderdata.DeviceSerialNumber = hw.Item2.SerialNumber;
            }
            else
            {
                Logger.Error("Could not read hw identification for report header.");
            }

            // Reuses the image stream of the meta info read above instead of reading the image a
            // second time.
            reportheaderdata.DeviceImage = metaInfo?.Image;

            // Null when no current device type is set.
            reportheaderdata.DtmType = CurrentDeviceType?.Name.Value;
            try
            {
                // If the about service cannot be obtained, the error is logged and the application
                // name, URL and logo fields stay unset.
                using (_serviceManager.Get<IAboutService>(out var service))
                {
                    reportheaderdata.ApplicationName = service.ApplicationName.Value;
                    reportheaderdata.CompanyUrl = service.ManufacturerInfo.Url;
                    reportheaderdata.CompanyLogo = service.CompanyLogo;
                }
            }
            catch (ServiceManagerException ex)
            {
                Logger.Error("Could not get application name and credentials for report header.", ex);
            }

            return (true, reportheaderdata);
        }

        protected override void OnClosing()
        {
            _metaSem?.Dispose();

            base.OnClosing();
        }

        protected override async Task<bool> OnDeviceOnline()
        {
            // The dynamic argument list is fetched twice, once for the null check and once for the
            // read. The parameters are updated and observers are notified whatever status the read
            // returns.
            if (Contract.GetDynamicDeviceIdentificationArguments() != null)
            {
                await _deviceAccess.DeviceCommunication.ReadAsync(
                    Contract.GetDynamicDeviceIdentificationArguments(),
                    0,
                    Id,
                    transactionIds: null);

                Contract.UpdateDeviceTypeDependentParameters();

                NotifyObservers<IDeviceInfoServiceObserver>(
                    o => o.OnDeviceTypeChanged(Contract.CurrentDeviceType)
                );
            }
            // Always reports success, even when no dynamic arguments exist.
            return true;
        }

        private void InitializeImageUri(IDeviceTypeInfo deviceItem)
        {
            deviceItem.CreateImageUri(_appPath);
        }

        /// <summary>
        /// Wraps meta info that may be null: Name and ImageId become null and DeviceType becomes
        /// the enum default. The image stream is held as it was passed in.
        /// </summary>
        private class MetaInfoAdapter : IMetaInfo
        {
            private readonly IDeviceMetaInfo _deviceMetaInfo;
            private Stream _image;

            public MetaInfoAdapter(IDeviceMetaInfo deviceMetaInfo, Stream image)
            {
                _deviceMetaInfo = deviceMetaInfo;
                _image = image;
            }

            public string Name => _deviceMetaInfo?.ProductName;

            [SkipFromWebSerializer]
            public Stream Image => _image;

            public string ImageId => _deviceMetaInfo?.ImagePath;

            public DeviceType DeviceType
            {
                get
                {
                    if (_deviceMetaInfo == null)
                    {
                        return default;
                    }
                    
                    return _deviceMetaInfo.DeviceType;
                }
            }
        }
    }
}

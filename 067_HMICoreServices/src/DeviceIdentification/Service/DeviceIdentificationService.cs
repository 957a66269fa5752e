using System;
using DeviceMetaInfo;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Logging;
using HMI.Core.Repository.DataSource;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events.Device;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Events.Menu;
using HMI.Core.Services.Internationalization;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.ModelInfo;
using HMI.Core.Services.Reporting;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Utils;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using HMI.Core.Contracts;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Views;
using HMI.Core.Services.Events.Loading;
using DeviceMetaInfo.FieldDeviceIdentification;
using DeviceMetaInfo.Interfaces;
using HMI.Core.CustomerOrganization;
using HMI.Core.Services.Compatibility;
using HMI.Core.Services.Events.Devices;
using HMI.Core.Services.Events.ExpertMode;
using HMI.Core.Services.Squawk;
using System.IO;
using System.Collections.Generic;
using Prism.Events;
using System.Threading;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>,
                                                 IDeviceIdentificationService,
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
                return DeviceTypes != null && DeviceTypes.Count > 1;
            }
        }

        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        public DeviceIdentificationService(IContext context)
            : base(context, ServiceFunctionality.Basic)
        {
            _serviceManager = context.IoCContainer.Resolve<IServiceManager>();
            _txt = Context.TextResourceManager.HMICoreServicesTexts();
            _appPath = context.Environment.AppPath;
            _deviceAccess = context.DeviceAccess;

            // Logs only when neither the contract-level default nor the argument's own default is
            // set; the construction still goes on.
            if (string.IsNullOrEmpty(Contract.ElectronicRevisionDefaultValue) && string.IsNullOrEmpty(Contract.ElectronicRevision.DefaultValue))
            {
                Logger.Error(string.Format(_txt.MULTIPLE_EL_REV_ALTERNATIVES_AVAILABLE), null, _txt.DEVICE_IDENTTIFICATION_SERVICE, 75);
            }
            // The contract-level default takes precedence over whatever default the electronic
            // revision argument carries.
            if (!string.IsNullOrEmpty(Contract.ElectronicRevisionDefaultValue))
            {
                Contract.ElectronicRevision.Value = Contract.ElectronicRevisionDefaultValue;
            }
        }

        public override bool RequiresLock(Type command)
        {
            return false;
        }

        public override void OnContractUpdated(IEnumerable<IArgument> propertyChangedIds)
        {
            base.OnContractUpdated(propertyChangedIds);

            // Devices without a Bluetooth access level argument never publish read-only mode
            // changes.
            if (Contract.BluetoothAccessLevel == null)
            {
                return;
            }

            // Publishes once per matching id in the changed set, so a duplicated id publishes the
            // same state more than once.
            foreach (var propertyChangedId in propertyChangedIds)
            {
                if (propertyChangedId.Id != Contract.BluetoothAccessLevel.Id)
                {
                    continue;
                }

                // The mode is taken from the current contract value, not from the change
                // notification itself.
                var isReadOnlyMode = Contract.InBTReadOnlyMode(Contract.BluetoothAccessLevel);
                eventAggregator.GetEvent<BluetoothReadOnlyModeChangedEvent>().Publish(isReadOnlyMode);
            }
        }

        /// <summary>
        /// Builds meta information from the contract arguments and then lets the meta info pull
        /// live values through MetaInfoOnReadValuesRequest.
        /// </summary>
        public async Task<IMetaInfo> GetMetaInfo()
        {
            var metaInfo = new MetaInfo
            {
                ApplicationVersion = $"{Assembly.GetEntryAssembly().GetName().Version.Major}.{Assembly.GetEntryAssembly().GetName().Version.Minor}.{Assembly.GetEntryAssembly().GetName().Version.Build}.{Assembly.GetEntryAssembly().GetName().Version.MinorRevision}",
                CompilerVersion = Contract.CompilerVersion,
                DeviceType = Contract.DeviceType,
                SoftwareRevision = Contract.SoftwareRevision,
                HardwareRevision = Contract.HardwareRevision,
                DeviceRevision = Contract.DeviceRevision,
                ManufacturerId = Contract.ManufacturerId,
                ManufacturerDeviceTypeCode = Contract.ManufacturerDeviceTypeCode,
                ManufacturerDeviceSubTypeCode = Contract.ManufacturerDeviceSubTypeCode,
            };
            // The handler must be attached before QueryWriteableValues, since that call raises
            // ReadValuesRequest.
            metaInfo.ReadValuesRequest += MetaInfoOnReadValuesRequest;
            await metaInfo.QueryWriteableValues();

            return metaInfo;
        }

        /// <summary>
        /// Returns null when the contract defines no revisions, so callers must accept a missing
        /// device meta info.
        /// </summary>
        private async Task<IDeviceMetaInfo> MetaInfoOnReadValuesRequest()
        {
            if (!Contract.HasAnyRevisionsDefined())
            {
                return null;
            }

            var arguments = ReadableArguments();

            // Reads uncached so the revisions reflect the connected device rather than stored
            // values.
            var result = await Dataflow.Load(arguments, ReadOption.Uncached);

            // When the user handles the communication error, the read is aborted with an
            // InternalException carrying -1 instead of returning partial values.
            if (await UserHandlesCommunicationError(result.ResultReport))
            {
                throw new InternalException(-1);
            }

            return new DeviceMetaInfo.DeviceMetaInfo
            {
                SoftwareRevision = result.Value(Contract.SoftwareRevision),
                HardwareRevision = result.Value(Contract.HardwareRevision),
                DeviceRevision = result.Value(Contract.DeviceRevision),
                ElectronicRevision = result.Value(Contract.ElectronicRevision),
                ReferenceElectronicRevision = result.Value(Contract.ElectronicRevisionIndex),
                ManufacturerId = result.Value(Contract.ManufacturerId),
                ManufacturerDeviceTypeCode = result.Value(Contract.ManufacturerDeviceTypeCode),
                ManufacturerDeviceSubTypeCode = result.Value(Contract.ManufacturerDeviceSubTypeCode),
            };
        }

        /// <summary>
        /// Always reads the revision and manufacturer identifiers; SIL-related arguments are added
        /// when the contract provides them.
        /// </summary>
        private IEnumerable<IArgument> ReadableArguments()
        {
            var arguments = new List<IArgument>
            {
                Contract.DeviceRevision,
                Contract.ManufacturerId,
                Contract.ManufacturerDeviceTypeCode,
                Contract.ManufacturerDeviceSubTypeCode
            };

            var silReadableArguments = Contract.GetSILReadableArguments();

            // Union drops arguments present in both lists, so each one is loaded once.
            return silReadableArguments == null ? arguments : arguments.Union(silReadableArguments);
        }

        /// <summary>
        /// The bus type is returned even on failure, so callers should check the success flag
        /// before using it.
        /// </summary>
        public async Task<(bool success, FieldDeviceIdentification.DeviceBusType deviceBusType)> ReadDeviceBusType()
        {
            var args = Contract.DeviceBusType;
            var result = await Dataflow.Load(args);
            return (result.ResultStatus == ResultStatus.Succeed, result.Value(args));
        }

        /// <summary>
        /// Loads identification values in one pass and returns them as name and value pairs.
        /// </summary>
        public virtual async Task<(OperationResult resultreport, IEnumerable<InfoItem> info)> ReadInfo()
        {
            OperationInfo info = new OperationInfo(Identify.OnlyRead);
            Argument[] infoargs = new Argument[]
            {
                Contract.SoftwareRevision,
                Contract.HardwareRevision,
                Contract.DeviceRevision,
                Contract.DeviceType,
                Contract.DeviceTag,
                Contract.SerialNumber,
                Contract.ProductionDate,
                Contract.DeviceBusType,
                Contract.VersionNumber
            };
            info.Arguments.AddRange(infoargs);
            var resultReport = await Dataflow.Load(info.RequiredVariables, true);
            // Communication errors are handled here without extra context before the data is
            // extracted.
            resultReport.HandleCommunicationError(null);
            var data = resultReport.GetData(info.RequiredVariables);

            return (resultReport.Report, data.Select(p => new InfoItem(p.Key.Name, p.Value)) ?? new List<InfoItem>());
        }

        /// <summary>
        /// Only the small image of the image set is returned; the lookup runs synchronously and is
        /// wrapped in a completed task.
        /// </summary>
        public Task<Stream> GetDeviceImageById(string imageId)
        {
            DeviceMetaInfoProvider provider = new DeviceMetaInfoProvider();
            return Task.FromResult(provider.GetDeviceImagesByImagePath(imageId).SmallImage);
        }

        public async Task<string> GetDeviceImageByIdAsBase64(string imageId)
        {
            // Empty or whitespace ids and missing images both yield an empty string rather than an
            // error.
            if (String.IsNullOrWhiteSpace(imageId))
                return string.Empty;
            using (var imageStream = await GetDeviceImageById(imageId))
            {
                if (imageStream == null)
                    return string.Empty;
                // Rewinds first, since the stream position may not be at the start.
                imageStream.Seek(0, SeekOrigin.Begin);
                // The buffer size comes from the stream length, so the stream must support Length.
                var bytes = new byte[imageStream.Length];
                await imageStream.ReadAsync(bytes, 0, bytes.Length);
                return Convert.ToBase64String(bytes);
            }
        }

        /// <summary>
        /// As with the bus type, the tag value is returned regardless of the success flag.
        /// </summary>
        public async Task<(bool success, string tag)> ReadDeviceTag()
        {
            var args = Contract.DeviceTag;
            var result = await Dataflow.Load(args);
            return (result.ResultStatus == ResultStatus.Succeed, result.Value(args));
        }

        public bool IsSquawkAvailable { get { return Contract.Squawk != null; } }
        /// <summary>
        /// Squawk support requires a device version number at or above the minimum squawk version.
        /// </summary>
        private async Task<bool> SupportSquawksInDevice()
        {
            _ = Contract.HasVersion(CustomerOrganization.Version.MIN_SQUAWK_VERSION);
            double squawkVersion = Contract.VersionNumber.Value;
            if(squawkVersion < CustomerOrganization.Version.MIN_SQUAWK_VERSION)
            {
                return false;
            }
            return true;
        }
    }
}

/*
 * Holds session-wide device state for the UI: device name and image, access role, NE107 status
 * data and the Bluetooth read-only flag. Load fetches each value once through the service manager,
 * logging any loader that reports false and continuing with the next, then attaches this instance
 * to the event manager. After that, subscribed events update the values. Role and read-only
 * changes are republished on the event aggregator only when they differ from the held value. Clear
 * disposes the event manager and puts every value back to its default, which is also the state
 * right after construction.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using Prism.Events;

using HMI.Base.Communication;

using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock.ServiceModel;

using HMI.Controls.Mobile.Services;

using HMI.Runtime.Mobile.Services;

using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Services.WriteLock.ServiceModel.Common;

using HMI.Core.Utils;
using LogLibrary;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Service.API;

using TextResources.ResourceManager;

using OpticheckMobile.Utils;
using HMI.Core;

namespace OpticheckMobile.Services
{
    internal sealed class SessionService : ISessionService
    {
        /// <summary>
        /// Fallback role used before loading and after Clear: User, with its display text taken
        /// from the enum name "User".
        /// </summary>
        private static readonly IAccessRoleInfo DefaultAccessRoleInfo = new AccessRoleInfo(AccessRole.User, (TextResources.ITextResource)new DelegateTextResource(
            new DelegateTextResourceGetter<string>(() => Enum.GetName(typeof(AccessRole), AccessRole.User))));

        /// <summary>
        /// Fallback status: compression and GDC mapping off, mapping capabilities on.
        /// </summary>
        private static readonly StatusInfo DefaultStatusData = new StatusInfo(compressionEnabled: false,
            isGDCMapping: false,
            hasMappingCapabilities: true);

        private readonly IServiceManager serviceManager;

        private readonly ILogger logger;

        private readonly IAppSettingsService appSettings;

        private readonly IDemoMetaInfoProvider demoMetaInfoProvider;

        private readonly EventManager eventManager;

        private readonly IEventAggregator eventAggregator;

        // Session information members.
        private class SessionDeviceMetaInfo : ISessionDeviceInfo
        {
            /// <summary>
            /// Empty name and an empty in-memory image, used as the cleared device info and as the
            /// image fallback when meta info has none.
            /// </summary>
            public static readonly SessionDeviceMetaInfo Default = new SessionDeviceMetaInfo()
            {
                Name = string.Empty,
                Image = new MemoryStream()
            };

            private Stream image;

            public string Name { get; private set; }

            public Stream Image {
                // Returns the result of Clone on the stored stream rather than the stored field,
                // and null when no image is set.
                get { return image?.Clone(); }
                private set { image = value; }
            }

            public static SessionDeviceMetaInfo FromMetaInfo(string name, IMetaInfo metaInfo)
            {
                var info = new SessionDeviceMetaInfo
                {
                    Name = name
                };

                // The image still comes from the device meta info even when the name is supplied
                // separately; with no meta info or no image, the default empty image is used.
                info.Image = metaInfo?.Image ?? Default.Image;

                return info;
            }

            public static SessionDeviceMetaInfo FromMetaInfo(IMetaInfo metaInfo)
            {
                // A null meta info or null name gives the empty default name.
                string name = metaInfo?.Name ?? Default.Name;

                return FromMetaInfo(name, metaInfo);
            }
        }

        public SessionService(IServiceManager serviceManager, IAppSettingsService appSettings, IDemoMetaInfoProvider demoMetaInfoProvider,
            EventManager eventManager, IEventAggregator eventAggregator, ILogger logger)
        {
            this.serviceManager = serviceManager ?? throw new ArgumentNullException(nameof(serviceManager));
            this.appSettings = appSettings ?? throw new ArgumentNullException(nameof(appSettings));
            this.demoMetaInfoProvider =
                demoMetaInfoProvider ?? throw new ArgumentNullException(nameof(demoMetaInfoProvider));

            this.eventManager = eventManager ?? throw new ArgumentNullException(nameof(eventManager));
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));

            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

            SessionDeviceInfo = SessionDeviceMetaInfo.Default;

            AccessRoleInfo = DefaultAccessRoleInfo;

            StatusData = DefaultStatusData;

            IsBluetoothReadOnlyMode = false;
        }

        public ISessionDeviceInfo SessionDeviceInfo { get; private set; }

        public IAccessRoleInfo AccessRoleInfo { get; private set; }

        public StatusInfo StatusData { get; private set; }

        public bool IsBluetoothReadOnlyMode { get; private set; }

        #region "ISessionService implementation"

        /// <summary>
        /// A loader returning false is logged and the remaining loaders still run; event attachment
        /// happens last, regardless of failures.
        /// </summary>
        public async Task Load()
        {
            // Load relevant information, which is not backed by a periodic service.

            if (!await LoadSessionDeviceInfo())
            {
                logger.Error("SessionService: loading session device info failed!");
            }

            if (!await LoadAccessRoleInfo())
            {
                logger.Error("SessionService: loading access role info failed!");
            }

            if (!await LoadStatusData())
            {
                logger.Error("SessionService: loading status data failed!");
            }

            if (!await LoadBluetoothReadOnlyMode())
            {
                logger.Error("SessionService: loading bluetooth read only mode failed!");
            }

            // Attach to information events from periodic services.
            eventManager.Attach(this);
        }

        public void Clear()
        {
            // Detach information events.
            eventManager.Dispose();

            // Clear relevant information.
            ClearSessionDeviceInfo();

            ClearAccessRoleInfo();

            ClearStatusData();

            ClearBluetoothReadOnlyMode();
        }

        [EventSubscription(typeof(AccessRoleReadEvent))]
        public void AccessRoleRead(IAccessRoleInfo accessRoleInfo)
        {
            // Only a different Role counts as a change; an update with the same role but other
            // details is not stored or published.
            if (AccessRoleInfo.Role != accessRoleInfo.Role)
            {
                AccessRoleInfo = accessRoleInfo;

                eventAggregator.GetEvent<SessionAccessRoleChangedEvent>().Publish(AccessRoleInfo);
            }
        }

        [EventSubscription(typeof(NE107StatusAvailableEvent))]
        public void OnStatusAvailable(NE107StatusInformation statusInfo)
        {
            // Update NE107 status data.
            StatusData = statusInfo.Info;
        }

        /// <summary>
        /// Only logs; a failed status read leaves the current status data in place.
        /// </summary>
        public void OnReadFailed()
        {
            logger.Warn("SessionService: reading status data failed.");
        }

        [EventSubscription(typeof(BluetoothReadOnlyModeChangedEvent))]
        public void OnBluetoothReadOnlyModeChanged(bool isBluetoothReadOnlyMode)
        {
            if (isBluetoothReadOnlyMode != IsBluetoothReadOnlyMode)
            {
                IsBluetoothReadOnlyMode = isBluetoothReadOnlyMode;

                eventAggregator.GetEvent<SessionBleReadonlyChangedEvent>().Publish(IsBluetoothReadOnlyMode);
            }
        }

        #endregion

        #region "State synchronization"

        private Task<bool> LoadSessionDeviceInfo()
        {
            return serviceManager
                .TryExecuteOnService<IDeviceIdentificationService>(async deviceInfo =>
                {
                    IMetaInfo metaInfo = await deviceInfo.GetMetaInfo();

                    if (metaInfo != null)
                    {
                        // In demo mode the device name comes from the demo provider, while the
                        // image still comes from the connected device.
                        if (appSettings.IsDemoModeEnabled)
                        {
                            string name = demoMetaInfoProvider.DeviceName;

                            SessionDeviceInfo = SessionDeviceMetaInfo.FromMetaInfo(name, metaInfo);

                        }
                        else
                        {
                            SessionDeviceInfo = SessionDeviceMetaInfo.FromMetaInfo(metaInfo);
                        }
                    }
                    else
                    {
                        // Failure to get meta info leaves the previous device info unchanged.
                        logger.Error("SessionService: reading meta info failed!");
                    }
                });
        }

        private Task<bool> LoadAccessRoleInfo()
        {
            return serviceManager
                .TryExecuteOnService<IWriteLockStatusService>(async writeLockService =>
                {
                    var (operationResult, accessRoleInfo) = await writeLockService.GetCurrentAccessRoleInfo();

                    // On failure the role stays at its previous value, the default unless loaded
                    // earlier.
                    if (operationResult.IsSuccess)
                    {
                        AccessRoleInfo = accessRoleInfo;
                    }
                    else
                    {
                        logger.Error("SessionService: fetching the current access role info failed!");
                    }
                });
        }

        private Task<bool> LoadStatusData()
        {
            return serviceManager
                .TryExecuteOnService<INE107ServiceStatus>(async statusService =>
                {
                    var operationResult = await statusService.ReadStatusData();

                    // Update status data.
                    if (operationResult.IsSuccess)
                    {
                        StatusData = operationResult.ExtendedStatus;
                    }
                });
        }

        private Task<bool> LoadBluetoothReadOnlyMode()
        {
            return serviceManager
                .TryExecuteOnService<IDeviceIdentificationService>(async bleDeviceInfo =>
                {
                    // Set directly during loading without publishing
                    // SessionBleReadonlyChangedEvent, unlike the event handler.
                    IsBluetoothReadOnlyMode = await bleDeviceInfo.InBluetoothReadOnlyMode(false);
                });
        }

        private void ClearSessionDeviceInfo()
        {
            SessionDeviceInfo = SessionDeviceMetaInfo.Default;
        }

        private void ClearAccessRoleInfo()
        {
            AccessRoleInfo = DefaultAccessRoleInfo;
        }

        private void ClearStatusData()
        {
            StatusData = DefaultStatusData;
        }

        private void ClearBluetoothReadOnlyMode()
        {
            IsBluetoothReadOnlyMode = false;
        }

        #endregion
    }
}

/*
 * Backs the device information page, which shows the device image, name, access role, NE107
 * status, last login and a list of live measurements with small plots. ViewAppearing resets the
 * tap flags, loads device and login data, creates a fresh MeasurementHistory, activates the
 * contract's measurement ids and builds a view model for each id it finds. Only then does it
 * subscribe the on-demand event handlers, which update the list and status fields until
 * ViewDissapearing unsubscribes them. ViewDissapearing also deactivates the same ids and clears
 * the list. Taps navigate to the write-lock plugin, the login history view or the measurement
 * plugin.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DeviceInfo.UI.Xamarin.Internationalization;
using DeviceInfo.UI.Xamarin.Views;
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin;
using HMI.Controls.Xamarin.Controls.NE107;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.PluginNavigation;
using HMI.Core.Services.PluginNavigation.Messages;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.DeviceModel.Utils;
using HMI.Runtime.Xamarin.Services;
using MeasurementValuesService.Contract.History;
using MeasurementValuesService.Contract.ServiceModel;
using NE107.Lib.Utils;
using Prism.Events;
using Xamarin.Forms;

namespace DeviceInfo.UI.Xamarin.ViewModels
{
    internal class MainViewModel : MobileViewModel<DeviceInfoUIXamarinTexts>
    {
        private readonly ISessionService sessionService;

        private readonly HMI.Core.INavigation menuNavigation;
        private readonly DeviceStatusIconResolver deviceStatusIconResolver;
        /// <summary>
        /// Ids from the plugin contract. The same array drives activation, view model creation and
        /// deactivation, so all three stay in step.
        /// </summary>
        private readonly string[] measurementsIDs;
        private readonly QualityStatusItemViewModelFactory qualityStatusItemViewModelFactory;

        private ImageSource? devImage;
        private string? devName = "";
        private string? accessRole;
        /// <summary>
        /// Nullable, and AccessRoleTapped can execute only when it is exactly true.
        /// </summary>
        private bool? canTapAccessRole;
        private SvgImageSource? namurIcon;
        private string? deviceStatus;
        private bool isLoginHistorySupported;
        private string? lastLogin;
        private bool canTapLoginHistory = true;
        private bool canExecuteMeasurementPlugin = true;
        private ObservableCollection<MeasurementViewModel> measurements = new ObservableCollection<MeasurementViewModel>();

        public MainViewModel(
            MobilePlugin plugin,
            IContext context)
            : base(plugin, context.TextResourceManager.DeviceInfoUIXamarinTexts())
        {
            this.menuNavigation = context.Navigation;
            // The as-cast yields null when the contract is not an IDeviceInfoContract.
            this.measurementsIDs = (context.HmiContract as Plugin.Mobile.Contract.IDeviceInfoContract)?.MeasurementsIDs;

            this.sessionService = context.IoCContainer.Resolve<ISessionService>();

            this.deviceStatusIconResolver = context.IoCContainer.Resolve<DeviceStatusIconResolver>();

            // One factory is shared by every MeasurementViewModel built in ViewAppearing.
            this.qualityStatusItemViewModelFactory = new QualityStatusItemViewModelFactory(context.IoCContainer.Resolve<IResourceResolverService>());
        }

        [EventSubscription(typeof(MeasurementsAvailableEvent), OnDemandSubscription = true, ThreadOption = ThreadOption.UIThread)]
        public void OnMeasurementsAvailable(MeasurementsAvailablePayload eventPayload)
        {
            // Each incoming measurement is matched by Id against the list. Measurements without a
            // view model are dropped and are not recorded in History. For a match, the data goes
            // into History first and the view model then updates from it.
            foreach (var measurement in eventPayload.MeasurementsData)
            {
                var mvm = this.Measurements.FirstOrDefault(m => m.Id == measurement.Id);
                if (mvm != null)
                {
                    this.History.Add(measurement);
                    mvm.Update(measurement);
                }
            }
        }

        [EventSubscription(typeof(NE107StatusAvailableEvent), OnDemandSubscription = true, ThreadOption = ThreadOption.UIThread)]
        public void OnDeviceStatusChanged(NE107StatusInformation statusInformation)
        {
            // Takes the first raised category, counting non-applicable ones too. When none is
            // raised, the OK icon and the localized OK text are shown.
            var level = statusInformation.Info.GetRaisedCategories(includeNonApplicable: true)
                .FirstOrDefault();

            if (level == null)
            {
                this.NamurIcon = this.deviceStatusIconResolver.StatusIconFromCategoryMask(NE107DeviceStatus.Ok, true);
                this.DeviceStatus = this.Texts.NamurTextDeviceOk.Value;
                return;
            }

            // The category's Mask is cast straight to NE107DeviceStatus to pick the icon, and the
            // category's own label becomes the status text.
            this.NamurIcon = this.deviceStatusIconResolver.StatusIconFromCategoryMask((NE107DeviceStatus)level.Mask, true);
            this.DeviceStatus = level.Label.Value;
        }

        /// <summary>
        /// Replacing the collection raises a change for this property. ViewAppearing and
        /// ViewDissapearing instead clear and refill the existing instance, which relies on the
        /// collection's own change events.
        /// </summary>
        public ObservableCollection<MeasurementViewModel> Measurements
        {
            get
            {
                return this.measurements;
            }

            set
            {
                this.measurements = value;
                this.RaisePropertyChanged(nameof(this.Measurements));
            }
        }

        public ImageSource? DeviceImage
        {
            get
            {
                return this.devImage;
            }

            set
            {
                this.SetProperty(ref this.devImage, value);
            }
        }

        public string? DeviceName
        {
            get => this.devName;

            set
            {
                this.SetProperty(ref this.devName, value);
            }
        }

        /// <summary>
        /// The label properties read the text resource's Value on every get instead of caching it.
        /// </summary>
        public string DeviceNameLabel => this.Texts.LblDeviceName.Value;

        public string? AccessRole
        {
            get
            {
                return this.accessRole;
            }

            set
            {
                this.SetProperty(ref this.accessRole, value);
            }
        }

        public string AccessRoleLabel => this.Texts.LblAccessRole.Value;

        [EventSubscription(typeof(AccessRoleReadEvent), OnDemandSubscription = true)]
        public void OnAccessRoleRead(IAccessRoleInfo accessRoleInfo)
        {
            // No ThreadOption is given here, unlike the measurement and status handlers.
            this.AccessRole = accessRoleInfo.Name;
        }

        /// <summary>
        /// A new Command is built on every read of this property. Its can-execute delegate returns
        /// true while canTapAccessRole is true and clears the flag at the same moment. After
        /// ViewAppearing sets the flag, one check succeeds and later checks return false until the
        /// next appearance.
        /// </summary>
        public ICommand? AccessRoleTapped => new Command(() =>
        {
            // The using declaration disposes the returned handle when the lambda ends.
            using var _ = this.Plugin.ServiceManager.Get<IPluginNavigationService>(out var pluginNavigation);
            pluginNavigation.NavigateTo(this.menuNavigation, PluginID.WriteLock);
        },
        () =>
        {
            if (this.canTapAccessRole == true)
            {
                this.canTapAccessRole = false;
                return true;
            }

            return false;
        });

        public SvgImageSource? NamurIcon
        {
            get => this.namurIcon;
            set => this.SetProperty(ref this.namurIcon, value);
        }

        public string? DeviceStatus
        {
            get
            {
                return this.deviceStatus;
            }

            set
            {
                // Assigns the value and raises the notification directly.
                this.deviceStatus = value;
                this.RaisePropertyChanged(nameof(this.DeviceStatus));
            }
        }

        public string DeviceStatusLabel => this.Texts.LblDeviceStatus.Value;

        public bool IsLoginHistorySupported
        {
            get
            {
                return this.isLoginHistorySupported;
            }

            set
            {
                this.SetProperty(ref this.isLoginHistorySupported, value);
            }
        }

        public string? LastLogin
        {
            get => this.lastLogin;
            set
            {
                this.SetProperty(ref this.lastLogin, value);
            }
        }

        public string LastLoginLabel => this.Texts.LblLastLogin.Value;

        /// <summary>
        /// Builds a new Command on each read. canTapLoginHistory is false while the login history
        /// view is pushed and becomes true again once NavigateToAsync completes. The new view model
        /// receives the same text table.
        /// </summary>
        public ICommand LoginHistoryTapped => new Command(
            async () =>
            {
            this.canTapLoginHistory = false;

                var loginHistoryViewModel = new LoginHistoryViewModel(this.Plugin, this.Texts);
                await this.Plugin.NavigateToAsync(new LoginHistoryView(loginHistoryViewModel), false);

            this.canTapLoginHistory = true;
            },
            () =>
            {
            return this.canTapLoginHistory;
            });

        public ICommand MeasurementTapped => new Command<MeasurementViewModel>(measurement =>
        {
            // Set to false on the first tap and reset in ViewAppearing, so only one navigation
            // to the measurement view happens per appearance.
            if (this.canExecuteMeasurementPlugin)
            {
                using var _ = this.Plugin.ServiceManager.Get<IPluginNavigationService>(out var pluginNavigation);

                // to avoid double click on measurement while loading the measurement valuesView plugin in async/await methods
                this.canExecuteMeasurementPlugin = false;

                // MeasurementHistory is a deferred Select, so the history entries are read as
                // (value, timestamp) pairs when the receiver enumerates them, not here.
                var m = new MeasurementValuesMessage
                {
                    MeasurementId = measurement.Id,
                    Name = measurement.Name,
                    Min = measurement.Min,
                    Max = measurement.Max,
                    Unit = measurement.Unit,
                    StartTime = this.History.GetHistoryData(measurement.Id).StartTime,
                    MeasurementHistory = this.History.GetHistoryData(measurement.Id).Entries.Select(e => (e.Value, e.TimeStamp))
                };
                pluginNavigation.NavigateTo(this.menuNavigation, PluginID.Measurements, m);
            }
        });

        public override async Task ViewAppearing(bool refresh)
        {
            // The list is emptied first so that repeated appearances do not duplicate view models.
            this.Measurements.Clear();

            this.AccessRole = this.sessionService.AccessRoleInfo.Name;
            // Re-arms both tap guards. Each is consumed by one tap and reset here.
            this.canTapAccessRole = true;
            this.canExecuteMeasurementPlugin = true;

            using (this.Plugin.ServiceManager.Get<IDeviceInfo>(out var devInfo))
            {
                // FromStream takes a factory, so the session image stream is read when the image
                // source loads it rather than at this point.
                this.DeviceImage = ImageSource.FromStream(() => this.Plugin.SessionService.SessionDeviceInfo.Image);
                this.DeviceName = this.Plugin.SessionService.SessionDeviceInfo.Name;
            }

            await this.Plugin.ServiceManager.TryExecuteOnService<IBleDeviceInfo>(
                async bleInfo =>
                {
                    // Without login history support, LastLogin keeps its previous value.
                    this.IsLoginHistorySupported = bleInfo.IsLoginHistorySupported;

                    if (!this.IsLoginHistorySupported)
                    {
                        return;
                    }

                    (bool isOk, var logins) = await bleInfo.GetLoginHistory();

                    // When the read fails, LastLogin is left unchanged.
                    if (isOk)
                    {
                        // Successful login timestamps, newest first. The query is deferred, so
                        // Count and ElementAt each run it again over logins.
                        var loginList = logins
                            .Where(item => item.IsSuccessful)
                            .Select(item => item.Timestamp)
                            .OrderByDescending(d => d);

                        // Needs at least two successful logins and shows the second-newest. For
                        // 10:15, 09:40 and 08:05 on one day it shows that day's short date
                        // followed by | 09:40. With zero or one successful login, the NoLogins
                        // text is shown.
                        if (loginList.Count() >= 2)
                        {
                            var lastSuccessfulLogin = loginList.ElementAt(1);
                            this.LastLogin = $"{lastSuccessfulLogin.ToShortDateString()} | {lastSuccessfulLogin:HH:mm}";
                        }
                        else
                        {
                            this.LastLogin = this.Texts.NoLogins.Value;
                        }
                    }
                });

            await this.Plugin.ServiceManager.TryExecuteOnService<IMeasurementValuesService>(
                async measurementsService =>
                {
                    // A new history is created on each appearance. The view models built below and
                    // OnMeasurementsAvailable both use this instance.
                    this.History = new MeasurementHistory();

                    await measurementsService.ActivateMeasurements(this.Plugin.PluginId, this.measurementsIDs, true);

                    foreach (var measurementId in this.measurementsIDs)
                    {
                        // Ids missing from AllMeasurements are skipped, so the list follows the
                        // order of measurementsIDs minus those ids.
                        var measurement = measurementsService.AllMeasurements.FirstOrDefault(m => m.Id == measurementId);

                        if (measurement != null)
                        {
                            var val = new MeasurementViewModel(this.History.GetHistoryData(measurement.Id), measurement, this.qualityStatusItemViewModelFactory);
                            this.Measurements.Add(val);
                        }
                    }
                });

            // Subscribing last means events arrive only after History and Measurements are set up.
            this.eventManager.OnDemandSubscribe();
        }

        public override async Task ViewDissapearing()
        {
            // Unsubscribed first so that no events reach view models that are about to be cleared.
            this.eventManager.OnDemandUnsubscribe();

            await this.Plugin.ServiceManager.TryExecuteOnService<IMeasurementValuesService>(
                async measurementsService =>
                {
                    // Deactivates the ids activated in ViewAppearing, under the same plugin id.
                    await measurementsService.DeactivateMeasurements(this.Plugin.PluginId, this.measurementsIDs);
                });

            this.Measurements.Clear();

            await base.ViewDissapearing();
        }

        public string MinLabel => this.Texts.TextMin.Value;

        public string MaxLabel => this.Texts.TextMax.Value;

        /// <summary>
        /// Replaced in ViewAppearing and read by OnMeasurementsAvailable and MeasurementTapped.
        /// </summary>
        public IMeasurementHistory History { get; set; }
    }
}

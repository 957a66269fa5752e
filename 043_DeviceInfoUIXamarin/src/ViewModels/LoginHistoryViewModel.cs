/*
 * Loads the device's login history on a background task when the view initializes. It splits the
 * history into successful and failed entry lists, each ordered newest first, and flags the entry
 * equal to the current login. It then raises change notifications on the main thread.
 * IsInitializing is true while reading and is cleared either at the end of ReadLogins or by the
 * fault continuation. An unsuccessful result or a thrown exception shows an error notification.
 */
using System;
using System.Collections.Generic;
using HMI.Controls.Xamarin.Navigation;
using DeviceInfo.UI.Xamarin.Internationalization;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Services;
using System.Threading.Tasks;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using System.Linq;
using HMI.Controls.Xamarin.Controls.Toolbar;

namespace DeviceInfo.UI.Xamarin.ViewModels
{
    public class LoginHistoryViewModel : MobileViewModel<DeviceInfoUIXamarinTexts>
    {
        private bool isInitializing = true;

        public LoginHistoryViewModel(MobilePlugin plugin, DeviceInfoUIXamarinTexts texts) : base(plugin, texts)
        {
            ToolbarConfig.NavigationItem = NavigationItemType.Back;
            ToolbarConfig.Title = Texts.TitleLoginHistory.Value;
        }

        public override async System.Threading.Tasks.Task Initialize()
        {
            IsInitializing = true;
            // The read is started without being awaited, so base initialization proceeds at once.
            // The continuation runs only if ReadLogins faults.
            _ = Task.Run(ReadLogins).ContinueWith(t =>
            {
                // Reading Exception marks the fault as observed, so it does not surface later as
                // an unobserved task exception.
                _ = t.Exception;
                // ReadLogins never reached its own reset of the busy flag, so it is cleared here.
                IsInitializing = false;
                DependencyService.Resolve<INotificationService>()
                    .ShowNotification(Texts.LoginsReadError.Value, NotificationLevel.Error, 3000);
            }, TaskContinuationOptions.OnlyOnFaulted);
            await base.Initialize();
        }

        private async System.Threading.Tasks.Task ReadLogins()
        {
            // The service arrives through the out parameter, and the returned handle is disposed
            // when the block ends. If no service is available, both lists stay null and no
            // notification is shown.
            using (Plugin.ServiceManager.Get<IBleDeviceInfo>(out IBleDeviceInfo bleInfo, null))
            {
                if (bleInfo != null)
                {
                    // The current login is fetched first so each history item can be compared to
                    // it with Equals. A null current login means no entry is flagged as current.
                    LoginHistoryItem crtLogin = await bleInfo.GetCurrentLogin();
                    // A false success flag means the lists keep their previous values and an error
                    // is shown instead.
                    var (success, logins) = await bleInfo.GetLoginHistory();
                    if (success)
                    {
                        SuccessfulLogins = logins
                            .Where(item => item.IsSuccessful)
                            .Select(item => new LoginHistoryEntryViewModel(Texts)
                            {
                                Date = item.Timestamp,
                                IsCurrent = crtLogin != null && item.Equals(crtLogin),
                                IsSuccessful = true
                            })
                            .OrderByDescending(item => item.Date)
                            .ToList();
                        FailedLogins = logins
                            .Where(item => !item.IsSuccessful)
                            .Select(item => new LoginHistoryEntryViewModel(Texts)
                            {
                                Date = item.Timestamp,
                                IsCurrent = crtLogin != null && item.Equals(crtLogin),
                                IsSuccessful = false
                            })
                            .OrderByDescending(item => item.Date)
                            .ToList();
                    }
                    else
                    {
                        DependencyService.Resolve<INotificationService>()
                            .ShowNotification(Texts.LoginsReadError.Value, NotificationLevel.Error, 3000);
                    }
                }
            }

            if (SuccessfulLogins != null && SuccessfulLogins.Any())
            {
                SuccessfulLogins = SuccessfulLogins.OrderByDescending(item => item.Date).ToList();
            }

            IsInitializing = false;
            // ReadLogins runs on a thread-pool thread, so the list notifications are marshalled to
            // the UI thread for the bindings.
            Device.BeginInvokeOnMainThread(() =>
            {
                RaisePropertyChanged(nameof(SuccessfulLogins));
                RaisePropertyChanged(nameof(FailedLogins));
            });
        }

        public string SuccessfulLoginsTitle
        {
            get
            {
                return Texts.LblSuccessfulLogins.Value;
            }
        }

        public string FailedLoginsTitle
        {
            get
            {
                return Texts.LblFailedLogins.Value;
            }
        }

        /// <summary>
        /// The setter is private, and the list stays null until a successful read assigns it.
        /// </summary>
        public IEnumerable<LoginHistoryEntryViewModel> SuccessfulLogins { get; private set; }

        public IEnumerable<LoginHistoryEntryViewModel> FailedLogins { get; private set; }

        public bool IsInitializing
        {
            get
            {
                return isInitializing;
            }
            private set
            {
                // The base class's SetProperty stores the value and reports the change, which lets
                // a bound busy indicator follow the load.
                SetProperty(ref isInitializing, value, nameof(IsInitializing));
            }
        }
    }
}

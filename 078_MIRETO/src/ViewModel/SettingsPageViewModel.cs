/*
 * Backs the settings page, covering localized labels, decimal precision, large-font mode, theme
 * choice, logging and demo-mode toggles, and password-protected import and export of stored
 * passwords. Most getters read live values from the resolved IAppSettingsService, and setters
 * write back through a cast to AppSettingsService, applying visual changes through ThemeChanger
 * before storing them. InitThemeList builds the theme picker model at construction and rebuilds it
 * after every theme assignment, so its checked item matches the stored theme. Import asks for
 * storage permission, picks a file, checks its extension, prompts for a password and passes the
 * stream to the password manager. Export prompts for a password, exports, then opens the share
 * sheet on the resulting file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.Xamarin.Services;
using MIRETO.Services;
using MIRETO.Themes;
using MIRETO.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MIRETO.ViewModel
{
    /// <summary>
    /// ViewModel for the settings page
    /// </summary>
    internal class SettingsPageViewModel : BasePageViewModel
    {
        /// <summary>
        /// Milliseconds the export flow waits between the success notification and opening the
        /// share sheet.
        /// </summary>
        private const int ExportDelayNotification = 700;
        private readonly LocalizationService localization;
        /// <summary>
        /// Replaced as a whole by InitThemeList instead of being changed in place, so ThemeCommand
        /// always opens the list built for the latest stored theme.
        /// </summary>
        private PickerViewModel<PickerViewModelItem<Theme>> themeList;
        /// <summary>
        /// Created lazily on first access by ImportCommand and kept, so every read returns the same
        /// command instance.
        /// </summary>
        private IAsyncCommand importCommand;
        /// <summary>
        /// Created lazily on first access by ExportCommand and kept, so every read returns the same
        /// command instance.
        /// </summary>
        private ICommand exportCommand;

        public SettingsPageViewModel(LocalizationService localization)
        {
            // Checked first because every label property and both dialogs read localization.Texts.
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            var appSettingsService = DependencyService.Resolve<IAppSettingsService>();
            // Runs before any binding can read SelectedDecimals, which unboxes the "app_digits"
            // application property directly and has no fallback if the entry is absent.
            appSettingsService.InitDigits();
            ToolbarConfig.TitleText = localization.Texts.title_settings.Value;

            // Read once and never reassigned, because the property has no setter. It must be set
            // before InitThemeList, which uses it to decide whether an Auto entry is offered.
            IsAutoThemeSupported = DependencyService.Resolve<IPlatformInfoService>().SupportsAutoTheme;

            // Builds the first picker model so that ThemeCommand has a list to show before any
            // theme has been changed.
            InitThemeList();
        }

        /// <summary>
        /// Gets the displayed text of the decimals section.
        /// </summary>
        public string DecimalsText => localization.Texts.settings_decimals.Value;

        /// <summary>
        /// This property holds the currently active number of decimals.
        /// </summary>
        public int SelectedDecimals => (int)Application.Current.Properties["app_digits"];

        /// <summary>
        /// Gets the command that is called when the user selects another decimal option.
        /// </summary>
        public ICommand DigitSelectedCommand => new Command<string>(digits =>
        {
            // The view passes the option as a string, for example "2", which is parsed to 2 and
            // stored. int.Parse throws on text that is not a number.
            Application.Current.Properties["app_digits"] = int.Parse(digits);
            // SelectedDecimals has no backing field, so this notification is what makes bound
            // controls read the newly stored value again.
            RaisePropertyChanged(nameof(SelectedDecimals));
        });

        /// <summary>
        /// Gets the displayed text of the "large fonts mode" toggle button.
        /// </summary>
        public string LargeFontText => localization.Texts.settings_font.Value;

        /// <summary>
        /// Gets or sets a value indicating whether "large fonts mode" is enabled or not.
        /// </summary>
        public bool IsLargeFontEnabled
        {
            // Computed from the service on each read. The setter raises no change notification, so
            // the view learns of changes only through its own toggle.
            get => DependencyService.Resolve<IAppSettingsService>().CurrentFontSize == FontSize.Large;
            set
            {
                // Determine new value for the font size mode
                var appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService; // needed to get new interface properties
                // true maps to Large and false maps to Normal.
                var newFontSizeMode = value ? FontSize.Large : FontSize.Normal;

                // If font size changes: Save new setting value and application-level resource dictionary.
                if (appSettingsService.CurrentFontSize != newFontSizeMode)
                {
                    // Resources are switched before the setting is stored. The comparison above
                    // skips both steps when the mode is already active.
                    ThemeChanger.SetFontSize(newFontSizeMode);
                    appSettingsService.CurrentFontSize = newFontSizeMode;
                }
            }
        }

        /// <summary>
        /// Gets the displayed text of the theme descriptor.
        /// </summary>
        public string ThemeText => localization.Texts.settings_theme.Value;

        /// <summary>
        /// Gets whether the device supports the automatic theme.
        /// </summary>
        public bool IsAutoThemeSupported { get; }

        /// <summary>
        /// Gets or sets a the currently active <see cref="Theme"/>.
        /// </summary>
        public Theme CurrentTheme
        {
            // Read from the service on each access. The view model keeps no copy of its own.
            get => DependencyService.Resolve<IAppSettingsService>().CurrentTheme;
            set
            {
                var appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService; // needed to get new interface properties
                if (appSettingsService.CurrentTheme != value)
                {
                    // Applies the theme to the app's resources first and stores it second, in the
                    // same order as the font size.
                    ThemeChanger.SetTheme(value);
                    appSettingsService.CurrentTheme = value;
                }

                // These notifications and the list rebuild run even when the assigned theme equals
                // the stored one. SelectedDecimals is notified as well, so decimal bindings
                // refresh after a theme switch.
                RaisePropertyChanged(nameof(CurrentTheme));
                RaisePropertyChanged(nameof(CurrentThemeString));
                RaisePropertyChanged(nameof(SelectedDecimals));
                // Rebuilds the picker so that its IsChecked flags reflect the theme just set the
                // next time ThemeCommand opens it.
                InitThemeList();
            }
        }

        /// <summary>
        /// Gets the string representation of the currently active <see cref="Theme"/>.
        /// </summary>
        public string CurrentThemeString => GetThemeDisplayName(CurrentTheme);

        /// <summary>
        /// Gets the command to set the app theme.
        /// </summary>
        public ICommand ThemeCommand => new Command(async () =>
        {
            // Shows the picker model built by the last InitThemeList call and waits until the
            // popup closes.
            var result = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(themeList);
            // Only an OK result applies the choice. Any other result leaves the current theme
            // unchanged.
            if (result.Result == PopupResult.OK)
            {
                var item = result.Data.SelectedItem;
                // Assigning through the property applies, stores and announces the theme and also
                // rebuilds themeList.
                CurrentTheme = item.Key;
            }
        });

        private string GetThemeDisplayName(Theme theme)
        {
            // A value outside Light, Dark and Auto maps to an empty string, so CurrentThemeString
            // shows nothing instead of throwing.
            return theme switch
            {
                Theme.Light => localization.Texts.settings_theme_light.Value,
                Theme.Dark => localization.Texts.settings_theme_dark.Value,
                Theme.Auto => localization.Texts.settings_theme_auto.Value,
                _ => "",
            };
        }

        private void InitThemeList()
        {
            var themes = new System.Collections.Generic.List<PickerViewModelItem<Theme>>();
            // Auto is listed first and only on devices that support it. Light and Dark are always
            // offered. For example, on a device without auto support and with CurrentTheme Dark,
            // the list is Light (unchecked) followed by Dark (checked).
            if (IsAutoThemeSupported)
            {
                themes.Add(new PickerViewModelItem<Theme> { Key = Theme.Auto, Text = GetThemeDisplayName(Theme.Auto), IsChecked = CurrentTheme == Theme.Auto });
            }
            themes.Add(new PickerViewModelItem<Theme> { Key = Theme.Light, Text = GetThemeDisplayName(Theme.Light), IsChecked = CurrentTheme == Theme.Light });
            themes.Add(new PickerViewModelItem<Theme> { Key = Theme.Dark, Text = GetThemeDisplayName(Theme.Dark), IsChecked = CurrentTheme == Theme.Dark });

            // Configured for single selection and to close as soon as an item is picked, so
            // ThemeCommand gets one SelectedItem back.
            themeList = new PickerViewModel<PickerViewModelItem<Theme>>(themes)
            {
                DialogTitle = localization.Texts.settings_theme_popup_title.Value,
                CloseOnSelection = true,
                IsMultiSelect = false,
            };
        }
        /// <summary>
        /// Gets the displayed text of the "event log enabled" toggle button.
        /// </summary>
        public string LoggingEnabledText => localization.Texts.settings_detailed_log.Value;

        /// <summary>
        /// Gets or sets a value indicating whether detailed logging is enabled or not.
        /// </summary>
        public bool IsLoggingEnabled
        {
            // Read from the service on each access, and the setter writes only when the value
            // differs.
            get => DependencyService.Resolve<IAppSettingsService>().IsLoggingEnabled;
            set
            {
                var appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService; // needed to get new interface properties
                if (appSettingsService.IsLoggingEnabled != value)
                {
                    appSettingsService.IsLoggingEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets the displayed text of the "demo mode" toggle button.
        /// </summary>
        public string SimulationModeText => localization.Texts.settings_simulation.Value;

        /// <summary>
        /// Gets or sets a value indicating whether the demo mode is enabled or not.
        /// </summary>
        public bool IsSimulationActive
        {
            // Read from the service on each access. As with logging, the setter writes only when
            // the value differs.
            get => DependencyService.Resolve<IAppSettingsService>().IsDemoModeEnabled;
            set
            {
                var appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService; // needed to get new interface properties
                if (appSettingsService.IsDemoModeEnabled != value)
                {
                    appSettingsService.IsDemoModeEnabled = value;
                }
            }
        }

        public string PasswordManagerText => localization.Texts.settings_password_manager.Value;

        public string ImportText => localization.Texts.settings_import.Value;

        public string ExportText => localization.Texts.settings_export.Value;

        /// <summary>
        /// Gets the command that is executed when the user applies the import button.
        /// </summary>
        public IAsyncCommand ImportCommand => importCommand ??= new AsyncCommand(ExecuteImport);

        /// <summary>
        /// Each failure path ends with a notification or a popup. A cancelled file pick and a
        /// dismissed password dialog end silently.
        /// </summary>
        private async Task ExecuteImport()
        {
            // Import stops here unless storage read permission is granted. The denied case has
            // already shown its own explanation inside CheckStoragePermissions.
            if (!await CheckStoragePermissions())
            {
                return;
            }

            var passwordManager = DependencyService.Resolve<IPasswordManager>();
            // The password dialog is set up before any file is chosen but is shown only after the
            // chosen file has been opened. An empty password cannot be confirmed.
            var vm = new TextPasswordInputViewModel(string.Empty)
            {
                PasswordPlaceholder = localization.Texts.password_placeholder.Value,
                DialogTitle = localization.Texts.settings_import_password_title.Value,
                CancelButtonText = localization.Texts.dialog_dismiss.Value,
                PositiveButtonText = localization.Texts.settings_import.Value,
                AllowEmptyPassword = false
            };

            // Both Android and iOS accept ".aes" plus the platform-specific type that
            // IPlatformInfoService reports.
            var options = new PickOptions
            {
                FileTypes = new FilePickerFileType(new System.Collections.Generic.Dictionary<DevicePlatform, System.Collections.Generic.IEnumerable<string>>
                {
                    {DevicePlatform.Android, new[] {".aes", DependencyService.Resolve<IPlatformInfoService>().PasswordManagerFileType}},
                    {DevicePlatform.iOS, new[] {".aes", DependencyService.Resolve<IPlatformInfoService>().PasswordManagerFileType}}
                })
            };

            FileResult fileData = null;
            try
            {
                // Exceptions from the picker are logged and reported as an import failure.
                fileData = await FilePicker.PickAsync(options);
            }
            catch (Exception ex)
            {
                Logger.Error("Cannot import password", ex);
                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_failed.Value, NotificationLevel.Error, 3000);
                return;
            }

            // A null result from the picker ends the method without any message.
            if (fileData != null)
            {
                // This checks the file name against the password manager's FileExtension,
                // separately from the picker filter. A mismatch shows an info notice and imports
                // nothing.
                if (!fileData.FileName.EndsWith(DependencyService.Resolve<IPasswordManager>().FileExtension))
                {
                    await Task.Delay(500);
                    await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_extension.Value, NotificationLevel.Info, 3000);
                }
                else
                {
                    // The stream is opened before the password prompt and disposed when this block
                    // exits, whether the import ran or the dialog was dismissed.
                    using (Stream fileContent = await fileData.OpenReadAsync())
                    {
                        await Task.Delay(500);
                        var result = await DependencyService.Resolve<IPopupService>().ShowInputPopup(vm, true);
                        if (result == PopupResult.OK)
                        {
                            try
                            {
                                // The entered password and the open stream go to the password
                                // manager. Only Successful counts as success. Failed, Error and
                                // any other value show the generic failure message.
                                var importResult = await passwordManager.ImportPasswords(vm.Password, fileContent);
                                switch (importResult)
                                {
                                    case ImportResult.Successful:
                                        await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_success.Value, NotificationLevel.Info, 3000);
                                        break;
                                    case ImportResult.Failed:
                                    case ImportResult.Error:
                                    default:
                                        await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_failed.Value, NotificationLevel.Error, 3000);
                                        break;
                                }
                            }
                            catch (CryptographicException ex)
                            {
                                // A cryptographic failure gets its own message about the password.
                                // Other exceptions from ImportPasswords are not caught here.
                                Logger.Error("Failed to import password file.", ex);
                                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_failed_password.Value, NotificationLevel.Error, 3000);
                            }
                        }
                    }
                }
            }
        }

        private async Task<bool> CheckStoragePermissions()
        {
            // Shows the platform permission prompt when the status is still undecided and returns
            // the resulting status.
            var permissionStatus = await Permissions.RequestAsync<Permissions.StorageRead>();
            switch (permissionStatus)
            {
                // Denied shows an explanatory popup and returns false. Granted returns true. Every
                // other status returns false without any message.
                case PermissionStatus.Denied:
                    Logger.Debug("The permission is denied. It needs to be manually turned on by the user.");
                    await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel
                    {
                        DialogTitle = localization.Texts.settings_import_password_title.Value,
                        DialogDescription = localization.Texts.settings_import_failed_permissions.Value,
                        PositiveButtonText = localization.Texts.action_positive_ok.Value
                    });

                    return false;
                case PermissionStatus.Granted:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets the command that is executed when the user applies the export button.
        /// </summary>
        public ICommand ExportCommand => exportCommand ??= new Command(async () =>
        {
            // Unlike import, export does not request storage permission first.
            var passwordManager = DependencyService.Resolve<IPasswordManager>();
            var vm = new TextPasswordInputViewModel(string.Empty)
            {
                PasswordPlaceholder = localization.Texts.password_placeholder.Value,
                DialogTitle = localization.Texts.settings_export_password_title.Value,
                CancelButtonText = localization.Texts.dialog_dismiss.Value,
                PositiveButtonText = localization.Texts.settings_export.Value,
                AllowEmptyPassword = false
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowInputPopup(vm, true);
            if (result == PopupResult.OK)
            {
                // Returns the outcome together with a location, which is joined to
                // ExportsFolderPath below and so is used as a path relative to that folder.
                var (dialogResult, location) = await passwordManager.ExportPasswords(vm.Password);
                switch (dialogResult)
                {
                    case ExportResult.Successful:
                        // This call is synchronous and not awaited, so the notification is already
                        // showing during the delay and while the share sheet opens.
                        DependencyService.Resolve<INotificationService>().ShowNotification(localization.Texts.settings_export_success.Value, NotificationLevel.Info, 3000);
                        await Task.Delay(ExportDelayNotification); // NOTE: wait a little bit in order to have more time to display notification (it would disappear after share sheet dialog is closed)

                        var request = new ShareFileRequest
                        {
                            Title = "", // NOTE: no title, otherwise sheet will also show title
                            File = new ShareFile(Path.Combine(DependencyService.Resolve<IPlatformService>().ExportsFolderPath, location))
                        };

                        // Waits for the share sheet to finish before the command completes.
                        await Share.RequestAsync(request);
                        break;
                    // An export with nothing to write gets its own message instead of the failure
                    // message.
                    case ExportResult.NoPasswords:
                        await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_export_no_passwords.Value, NotificationLevel.Info, 3000);
                        break;
                    // Aborted, Failed and any other result show the export-failed text, at Info
                    // level.
                    case ExportResult.Aborted:
                    case ExportResult.Failed:
                    default:
                        await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_export_failed.Value, NotificationLevel.Info, 3000);
                        break;
                }
            }
        });
    }
}

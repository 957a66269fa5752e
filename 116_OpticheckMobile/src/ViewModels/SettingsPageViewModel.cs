/*
 * Backs the settings page, and every setting is read from or written to a store on each access,
 * with no cached copy. The decimal count lives in Preferences under "app_digits". Theme, detailed
 * logging and demo mode go through the resolved app settings service, which must be the concrete
 * AppSettingsService for the setters to work. Importing checks the storage-read permission, picks
 * a file, checks its extension, opens it, asks for a password and hands both to the password
 * manager. Exporting asks for a password, lets the manager write the file, then opens the platform
 * share sheet on the file it reports.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using OpticheckMobile.Services;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.ViewModels.Tests;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Input;

namespace OpticheckMobile.ViewModels;

internal partial class SettingsPageViewModel : BasePageViewModel
{
    /// <summary>
    /// Milliseconds to wait between the export-success notification and opening the share sheet.
    /// </summary>
    private const int ExportDelayNotification = 700;
    private readonly LocalizationService localization;
    /// <summary>
    /// Backing field for ExportCommand, created on first read and reused after that; every other
    /// command property here builds a new instance on each read.
    /// </summary>
    private ICommand exportCommand;

    public SettingsPageViewModel(LocalizationService localization)
    {
        this.localization = localization ?? throw new ArgumentNullException(nameof(localization));

        // Runs on every construction, before the page can bind to SelectedDecimals.
        DependencyService.Resolve<IAppSettingsService>().InitDigits();

        ToolbarConfig.Title = localization.Texts.title_settings.Value;
        // Fixed for the lifetime of this instance; InitThemeList uses it to decide whether the
        // picker offers Auto.
        IsAutoThemeSupported = DependencyService.Resolve<IPlatformInfoService>().SupportsAutoTheme;
    }

    #region Decimals settings
    public string DecimalsText => localization.Texts.settings_decimals.Value;

    /// <summary>
    /// Falls back to 2 when "app_digits" has never been written; DigitSelectedCommand writes that
    /// same key.
    /// </summary>
    public int SelectedDecimals => Preferences.Default.Get("app_digits", 2);

    /// <summary>
    /// The command parameter arrives as text, for example "3", and is stored as the integer 3.
    /// </summary>
    public ICommand DigitSelectedCommand => new Command<string>((string digits) =>
    {
        Preferences.Default.Set("app_digits", int.Parse(digits));
        // SelectedDecimals has no setter, so bindings only re-read Preferences after this explicit
        // notification.
        RaisePropertyChanged(nameof(SelectedDecimals));
    });
    #endregion

    #region Theme settings
    public string ThemeText => localization.Texts.settings_theme.Value;

    public bool IsAutoThemeSupported { get; }

    public Theme CurrentTheme
    {
        get
        {
            // The `as` cast means a registered service of any other type yields null, and reading
            // SettingsTheme then throws.
            return (DependencyService.Resolve<IAppSettingsService>() as AppSettingsService).SettingsTheme;
        }
        set
        {
            var appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService;
            // The theme is applied and stored only when it differs, but the notifications below
            // are raised even when it doesn't, so re-picking the current theme still refreshes the
            // bindings.
            if (appSettingsService.SettingsTheme != value)
            {
                // Applies the visual theme first and then persists it, so a failure in SetTheme
                // leaves the stored value unchanged.
                OpticheckMobile.Themes.ThemeChanger.SetTheme(value);
                appSettingsService.SettingsTheme = value;
            }
            RaisePropertyChanged(nameof(CurrentTheme));
            RaisePropertyChanged(nameof(CurrentThemeString));
            RaisePropertyChanged(nameof(SelectedDecimals));
        }
    }

    public string CurrentThemeString => GetThemeDisplayName(CurrentTheme);

    /// <summary>
    /// A Yes result applies the selection, and any other result leaves the theme as it was.
    /// </summary>
    public ICommand ThemeCommand => new Command(async () =>
    {
        PickerViewModel<PickerViewModelItem<Theme>> vm = InitThemeList();

        PopupResult<PickerViewModel<PickerViewModelItem<Theme>>> pickerResult = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(vm);

        if (pickerResult.Result == PopupResult.Yes)
        {
            PickerViewModelItem<Theme> selectedItem = pickerResult.Data.SelectedItem;
            // Assigning through the property setter applies, stores and announces the new theme in
            // one step.
            CurrentTheme = selectedItem.Key;
        }
    });

    /// <summary>
    /// Any enum value outside the three handled themes shows as an empty string.
    /// </summary>
    private string GetThemeDisplayName(Theme theme)
    {
        return theme switch
        {
            Theme.Light => localization.Texts.settings_theme_light.Value,
            Theme.Dark => localization.Texts.settings_theme_dark.Value,
            Theme.Auto => localization.Texts.settings_theme_auto.Value,
            _ => "",
        };
    }

    /// <summary>
    /// Builds the options in the order Auto (only where supported), Light, Dark, and checks the
    /// current one. For example, with Auto unsupported and Dark active, the list has two items and
    /// only Dark is checked. The popup allows a single selection and closes as soon as an item is
    /// picked.
    /// </summary>
    private PickerViewModel<PickerViewModelItem<Theme>> InitThemeList()
    {
        var items = new List<PickerViewModelItem<Theme>>();

        if (IsAutoThemeSupported)
        {
            items.Add(new PickerViewModelItem<Theme>
            {
                Key = Theme.Auto,
                Text = GetThemeDisplayName(Theme.Auto),
                IsChecked = CurrentTheme == Theme.Auto
            });
        }
        items.Add(new PickerViewModelItem<Theme>
        {
            Key = Theme.Light,
            Text = GetThemeDisplayName(Theme.Light),
            IsChecked = CurrentTheme == Theme.Light
        });
        items.Add(new PickerViewModelItem<Theme>
        {
            Key = Theme.Dark,
            Text = GetThemeDisplayName(Theme.Dark),
            IsChecked = CurrentTheme == Theme.Dark
        });

        return new PickerViewModel<PickerViewModelItem<Theme>>(items)
        {
            DialogTitle = localization.Texts.settings_theme_popup_title.Value,
            CancelButtonText = localization.Texts.action_cancel.Value,
            CloseOnSelection = true,
            IsMultiSelect = false
        };
    }
    #endregion

    #region Info settings
    public string LoggingEnabledText => localization.Texts.settings_detailed_log.Value;

    public bool IsLoggingEnabled
    {
        // The getter reads through the interface, while the setter needs the concrete
        // AppSettingsService.
        get => DependencyService.Resolve<IAppSettingsService>().IsLoggingEnabled;
        set
        {
            var appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService;
            // Writes only on a change and raises no property notification, so the bound toggle is
            // not re-read after it is set.
            if (appSettingsService.IsLoggingEnabled != value)
            {
                appSettingsService.IsLoggingEnabled = value;
            }
        }
    }

    #endregion

    #region Simulation settings
    public string SimulationModeText => localization.Texts.settings_simulation.Value;
    public bool IsSimulationActive
    {
        get => DependencyService.Resolve<IAppSettingsService>().IsDemoModeEnabled;
        set
        {
            var appSettingsService = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService;
            // Same pattern as IsLoggingEnabled: the value is written only when it differs, and
            // nothing is announced.
            if (appSettingsService.IsDemoModeEnabled != value)
            {
                appSettingsService.IsDemoModeEnabled = value;
            }
        }
    }
    #endregion

    #region Stored Password settings
    public string PasswordManagerText => localization.Texts.settings_password_manager.Value;
    public string ImportText => localization.Texts.settings_import.Value;
    public string ExportText => localization.Texts.settings_export.Value;

    /// <summary>
    /// The toolkit generates an ImportCommand from this method, and because concurrent runs are
    /// disallowed it can't execute again until the running import completes.
    /// </summary>
    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task Import()
    {
        // Every outcome other than Granted ends the import here; only Denied has already shown the
        // user an explanation.
        bool isPermissionGranted = await CheckStoragePermissions();
        if (!isPermissionGranted)
        {
            return;
        }

        IPasswordManager passwordManager = DependencyService.Resolve<IPasswordManager>();

        // The password dialog is resolved and configured before the file is picked, and it refuses
        // an empty password.
        TextPasswordInputViewModel vm = DependencyService.Resolve<TextPasswordInputViewModel>();
        vm.Placeholder = localization.Texts.password_placeholder.Value;
        vm.DialogTitle = localization.Texts.settings_import_password_title.Value;
        vm.CancelButtonText = localization.Texts.dialog_dismiss.Value;
        vm.PositiveButtonText = localization.Texts.settings_import.Value;
        vm.AllowEmptyPassword = false;

        IFilePickerService filePickerService = DependencyService.Resolve<IFilePickerService>();

        try
        {
            // Cancelling the picker gives null, which is thrown so the outer catch logs it and
            // shows the generic import-failed notice.
            FileResult file = (await filePickerService.PickFile(FileType.Aes));
            if (file == null)
            {
                throw new Exception("Could not pick file");
            }

            // The picker filters by .aes, but the name must also end with the password manager's
            // own extension. Otherwise an informational notice is shown and nothing is read.
            if (!file.FileName.EndsWith(DependencyService.Resolve<IPasswordManager>().FileExtension))
            {
                await Task.Delay(500);
                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_extension.Value, NotificationLevel.Info, 3000);
                return;
            }


            using Stream fileContent = await file.OpenReadAsync();

            // The file stream stays open while the password popup is displayed and is disposed
            // when the try block ends.
            await Task.Delay(500);
            PopupResult popupPasswordResult = await DependencyService.Resolve<IPopupService>().ShowInputPopup(vm);
            if (popupPasswordResult == PopupResult.Yes)
            {
                try
                {
                    // Any ImportResult other than Success is reported with the generic failure
                    // message.
                    ImportResult res = await passwordManager.ImportPasswords(vm.Password, fileContent);

                    switch (res)
                    {
                        case ImportResult.Success:
                            {
                                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_success.Value, NotificationLevel.Info, 3000);
                                break;
                            }
                        default:
                            {
                                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_failed.Value, NotificationLevel.Error, 3000);

                                break;
                            }
                    }
                }
                catch (CryptographicException ex)
                {
                    // A cryptographic error while importing is reported as a wrong password; every
                    // other exception falls through to the outer catch.
                    Logger.Error("Failed to import password file.", ex);
                    await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_failed_password.Value, NotificationLevel.Error, 3000);
                }
            }
        }
        catch (Exception ex)
        {
            // This catch covers picker cancellation, file-open errors, popup errors and
            // non-cryptographic import errors, and all of them get the same notice.
            Logger.Error("Cannot import password", ex);
            await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_import_failed.Value, NotificationLevel.Error, 3000);
        }
    }

    /// <summary>
    /// Only Granted returns true. Denied also shows a popup telling the user to enable the
    /// permission manually, and every other status returns false silently.
    /// </summary>
    private async Task<bool> CheckStoragePermissions()
    {
        var status = await Permissions.RequestAsync<Permissions.StorageRead>();

        switch (status)
        {
            case PermissionStatus.Denied:
                {
                    Logger.Debug("The permission is denied. It needs to be manually turned on by the user.");

                    await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
                    {
                        DialogTitle = localization.Texts.settings_import_password_title.Value,
                        DialogDescription = localization.Texts.settings_import_failed_permissions.Value,
                        PositiveButtonText = localization.Texts.action_positive_ok.Value
                    });

                    return false;
                }
            case PermissionStatus.Granted:
                return true;
            default:
                return false;
        }
    }

    public ICommand ExportCommand => exportCommand ?? (exportCommand = new Command(async () =>
    {
        IPasswordManager passwordManager = DependencyService.Resolve<IPasswordManager>();

        TextPasswordInputViewModel vm = DependencyService.Resolve<TextPasswordInputViewModel>();
        vm.Placeholder = localization.Texts.password_placeholder.Value;
        vm.DialogTitle = localization.Texts.settings_export_password_title.Value;
        vm.CancelButtonText = localization.Texts.dialog_dismiss.Value;
        vm.PositiveButtonText = localization.Texts.settings_export.Value;
        vm.AllowEmptyPassword = false;

        // Only a Yes from the password popup starts the export, and any other answer ends the
        // command without a message.
        PopupResult popupPasswordResult = await DependencyService.Resolve<IPopupService>().ShowInputPopup(vm);
        if (popupPasswordResult == PopupResult.Yes)
        {
            (ExportResult res, var location) = (await passwordManager.ExportPasswords(vm.Password));
            // On Success, the returned location is combined with the platform exports folder to
            // give the path of the file to share.
            switch (res)
            {
                case ExportResult.Success:
                    // This call is not awaited, so the delay below is what separates the notice
                    // from the share sheet.
                    DependencyService.Resolve<INotificationService>().ShowNotification(localization.Texts.settings_export_success.Value, NotificationLevel.Info, 3000);
                    await Task.Delay(ExportDelayNotification);
                    await Share.RequestAsync(new ShareFileRequest()
                    {
                        Title = "",
                        File = new ShareFile(Path.Combine(DependencyService.Resolve<IPlatformService>().ExportsFolderPath, location))
                    });
                    break;
                // An export with nothing to write is reported separately from a failure.
                case ExportResult.NoPasswords:
                        await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_export_no_passwords.Value, NotificationLevel.Info, 3000);
                    break;
                default:
                        await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(localization.Texts.settings_export_failed.Value, NotificationLevel.Info, 3000);
                        break;
            }
        }
    }
    ));
#endregion
}

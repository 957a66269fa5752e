/*
 * Backs the popup shown for a tapped device. It holds the device's name, tag and serial for
 * display, the password entry and the button texts, and chooses them by dialog mode. The mode is
 * fixed in the constructor: Connection shows the password field and Disconnection hides it. The
 * password can arrive prefilled from the caller, be typed in, or be filled from a scanned QR code.
 * Every change to it also sets CommitEnabled.
 */
using System;
using System.Linq;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.Xamarin.Services;
using MIRETO.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Devices
{
    internal class DeviceConnectionViewModel : PopupViewModel
    {
        public enum Mode
        {
            Connection,
            Disconnection
        }

        /// <summary>
        /// Upper bound on the password length, handed to the view through MaxLength; the
        /// PasswordText setter itself accepts longer text unchanged.
        /// </summary>
        private const int MaxBlePasswordLength = 16;

        private readonly LocalizationService localization;

        private Mode mode;
        private bool hasPassword;
        private string deviceName = "";
        private string deviceTag = "";
        private string deviceSerial = "";
        private string passwordText = "";
        private string passwordPlaceholder = "";

        /// <summary>
        /// localization must be assigned before DialogMode, because the mode setter reads button
        /// texts from it, and the null check throws before anything else runs. autofillPassword
        /// goes through PasswordText last, so CommitEnabled starts true when a stored password was
        /// passed and false for the default empty string.
        /// </summary>
        public DeviceConnectionViewModel(LocalizationService localization, string deviceName, string deviceTag, string deviceSerial,
            Mode dialogMode = Mode.Connection, string autofillPassword = "")
        {
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            PasswordPlaceholder = localization.Texts.password_placeholder.Value;
            DeviceName = deviceName;
            DeviceTag = deviceTag;
            DeviceSerial = deviceSerial;
            DialogMode = dialogMode;
            PasswordText = autofillPassword;
        }

        /// <summary>
        /// Setting the mode also sets HasPassword and both button texts, so the dialog becomes
        /// either a password prompt or a plain confirmation. A value outside the two members only
        /// stores the mode and leaves the earlier texts in place.
        /// </summary>
        public Mode DialogMode
        {
            get => mode;
            private set
            {
                mode = value;
                switch (mode)
                {
                    case Mode.Connection:
                        HasPassword = true;
                        PositiveButtonText = localization.Texts.dialog_connect_positive_btn.Value;
                        CancelButtonText = localization.Texts.dialog_disconnect_negative_btn.Value;
                        break;
                    case Mode.Disconnection:
                        HasPassword = false;
                        PositiveButtonText = localization.Texts.dialog_disconnect_positive_btn.Value;
                        CancelButtonText = localization.Texts.dialog_disconnect_negative_btn.Value;
                        break;
                }
            }
        }

        public string DeviceName { get => deviceName; private set => SetProperty(ref deviceName, value); }
        /// <summary>
        /// The setter stores the value with a "Tag: " prefix, so the getter returns a display label
        /// rather than the raw tag; for example, passing T-12 makes DeviceTag read "Tag: T-12".
        /// DeviceSerial below prefixes its value in the same way.
        /// </summary>
        public string DeviceTag { get => deviceTag; private set => SetProperty(ref deviceTag, "Tag: " + value); }
        public string DeviceSerial { get => deviceSerial; private set => SetProperty(ref deviceSerial, "Ser. no.: " + value); }
        public int MaxLength => MaxBlePasswordLength;

        public bool HasPassword { get => hasPassword; set => SetProperty(ref hasPassword, value); }

        public string PasswordText
        {
            get => passwordText;
            set
            {
                SetProperty(ref passwordText, value);
                // CommitEnabled follows whether the text has at least one character, so clearing
                // the field turns it off.
                CommitEnabled = value.Any();
            }
        }

        public string PasswordPlaceholder { get => passwordPlaceholder; set => SetProperty(ref passwordPlaceholder, value); }
        public string ScanQRText => localization.Texts.scan_qr_text.Value;

        /// <summary>
        /// Each read builds a new Command around ScanQrCode.
        /// </summary>
        public System.Windows.Input.ICommand ScanQRCommand => new Command(() => ScanQrCode());

        /// <summary>
        /// Runs as async void from the command, so no caller observes its completion or exceptions.
        /// Camera permission is checked first and requested only when it is not already granted. If
        /// it is still refused, a notification is shown instead of the scanner.
        /// </summary>
        private async void ScanQrCode()
        {
            var permission = new Permissions.Camera();
            var result = await permission.CheckStatusAsync();
            if (result != PermissionStatus.Granted)
                result = await permission.RequestAsync();

            if (result == PermissionStatus.Granted)
            {
                var dialog = new PopupViewModel<string>
                {
                    DialogDescription = localization.Texts.dialog_qr_title.Value,
                    CancelButtonText = localization.Texts.dialog_dismiss.Value,
                    IsTitleVisible = false
                };

                var popupResult = await DependencyService.Resolve<IPopupService>().ShowScanPopup(dialog);
                // Only a positive scan result overwrites the password, which also re-evaluates
                // CommitEnabled. The scanner popup is then closed through the popup service.
                if (popupResult.Result == PopupResult.Positive)
                {
                    PasswordText = popupResult.Data;
                    await DependencyService.Resolve<IPopupService>().CloseLastPopup();
                }
            }
            else
                DependencyService.Resolve<INotificationService>().ShowNotification(localization.Texts.qr_permission_required.Value, duration: 3000);
        }
    }
}

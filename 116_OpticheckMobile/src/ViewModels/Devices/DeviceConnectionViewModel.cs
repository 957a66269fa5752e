/*
 * Backs a popup that confirms connecting to or disconnecting from a device. The dialog mode given
 * at construction sets the button texts and whether a password is asked for. In connection mode
 * the commit button stays disabled while the password is empty. Tag and serial are stored with a
 * label prefix, so their getters return display text rather than the raw values.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;

using OpticheckMobile.Internationalization;

namespace OpticheckMobile.ViewModels.Devices
{
    internal class DeviceConnectionViewModel : PopupViewModel
    {
        private bool hasPassword;
        private string deviceName = string.Empty;
        private string deviceTag = string.Empty;
        private string deviceSerial = string.Empty;
        private string passwordPlaceholder = string.Empty;
        private string password = string.Empty;

        public DeviceConnectionViewModel(OpticheckMobileTexts translations,
            DialogMode dialogMode,
            string deviceName,
            string deviceTag,
            string deviceSerial,
            string password)
        {
            // Must run before Password is assigned, because the Password setter only updates
            // CommitEnabled once HasPassword is already true; a connection dialog opened with an
            // empty password therefore starts with the commit button disabled.
            Initialize(translations, dialogMode);

            DeviceName = deviceName;
            DeviceTag = deviceTag;
            DeviceSerial = deviceSerial;
            Password = password;
        }

        public string DeviceName
        {
            get => deviceName;
            private set => SetProperty(ref deviceName, value);
        }

        public string DeviceTag
        {
            get => deviceTag;
            // The stored value includes the prefix, so a tag of "T1" is kept and returned as "Tag:
            // T1".
            private set => SetProperty(ref deviceTag, "Tag: " + value);
        }

        public string DeviceSerial
        {
            get => deviceSerial;
            private set => SetProperty(ref deviceSerial, "Ser. no.: " + value);
        }

        /// <summary>
        /// Fixed at 16; the Password setter itself does not check this length.
        /// </summary>
        public int MaxPasswordLength => 16;

        public bool HasPassword 
        {
            get => hasPassword;
            private set => SetProperty(ref hasPassword, value);
        }
        public string PasswordPlaceholder
        {
            get => passwordPlaceholder;
            private set => SetProperty(ref passwordPlaceholder, value);
        }
        public string Password
        {
            get => password;
            set
            {
                SetProperty(ref password, value);

                // Disable ok button if password is empty
                if (HasPassword)
                {
                    CommitEnabled = value.Length == 0 ? false : true;
                }
            }
        }


        private void Initialize(OpticheckMobileTexts translations, DialogMode dialogMode)
        {
            if (dialogMode == DialogMode.Connection)
            {
                HasPassword = true;
                PasswordPlaceholder = translations.password_placeholder.Value;
                PositiveButtonText = translations.dialog_connect_positive_btn.Value;
                CancelButtonText = translations.dialog_disconnect_negative_btn.Value;
            }
            else if (dialogMode == DialogMode.Disconnection)
            {
                // Disconnection mode leaves PasswordPlaceholder empty, and the Password setter
                // never changes CommitEnabled in this mode.
                HasPassword = false;
                PositiveButtonText = translations.dialog_disconnect_positive_btn.Value;
                CancelButtonText = translations.dialog_disconnect_negative_btn.Value;
            }
        }

        public enum DialogMode
        {
            Connection,
            Disconnection
        }
    }
}

/*
 * View model for one firmware image in an update list. It shows the image's version and build
 * number, has a button whose text and command are set from outside, and opens a change-log popup.
 * The change-log text is looked up in localization under a key built from the version and build
 * number.
 */
using System;
using FirmwareImage = HMI.Runtime.Xamarin.Services.Bluetooth.OtaFwUpdate.IFirmwareImage;
using HMI.Runtime.Xamarin.Services.Bluetooth.OtaFwUpdate;
using HMI.Controls.Xamarin.Utils;
using Xamarin.Forms;
using MIRETO.Services;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Services;

namespace MIRETO.ViewModels.Ota
{
    class OtaItem : NotificationObject
    {
        public bool HasUpdateButton { get; set; }

        /// <summary>
        /// The key is "FW" + DisplayVersion + "_" + BuildNumber, e.g. version "1.2" with build "34"
        /// gives "FW1.2_34".
        /// </summary>
        public string ChangeLogText => DependencyService.Resolve<MIRETO.Services.LocalizationService>().Texts.GetResource("FW" + FirmwareImage.DisplayVersion + "_" + FirmwareImage.BuildNumber);

        public Command ButtonCommand { get; set; }

        /// <summary>
        /// A new command is created on each read; the popup it opens has only a close button.
        /// </summary>
        public Command OpenChangeLogCommand => new Command(async () =>
            {
                await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
                    {
                        DialogTitle = DependencyService.Resolve<LocalizationService>().Texts.ota_change_log_title.Value,
                        DialogDescription = ChangeLogText,
                        CancelButtonText = DependencyService.Resolve<LocalizationService>().Texts.ota_change_log_close.Value
                    });
            });

        public string ButtonText { get; set; }

        public string Version => FirmwareImage?.DisplayVersion;

        public string BuildNumber => FirmwareImage?.BuildNumber;

        public IFirmwareImage FirmwareImage { get; set; }
    }
}

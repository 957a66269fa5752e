/*
 * A bindable row describing one firmware image in an update list. Version and build number are
 * read from FirmwareImage, and the changelog is a localized resource looked up by a key built from
 * both. OpenChangeLogCommand shows that text in a popup with a localized title and close label.
 * The button fields are set by whoever creates the item.
 */
using CommunityToolkit.Mvvm.Input;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;
using Microsoft.Maui.Controls;
using OpticheckMobile.Services;
using System;
using HMI.Controls.Mobile.Services;

namespace OpticheckMobile.ViewModels.Ota
{
    internal class OtaItem : NotificationObject
    {
        public bool HasUpdateButton { get; set; }
        /// <summary>
        /// The key is "FW" followed by DisplayVersion, an underscore and BuildNumber; version 1.2
        /// with build 34 looks up "FW1.2_34".
        /// </summary>
        public string ChangeLogText => DependencyService.Resolve<LocalizationService>().Texts.GetResource($"FW{FirmwareImage.DisplayVersion}_{FirmwareImage.BuildNumber}");
        public Command ButtonCommand { get; set; }
        /// <summary>
        /// A new Command is built every time this property is read.
        /// </summary>
        public Command OpenChangeLogCommand => new Command(async () => {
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

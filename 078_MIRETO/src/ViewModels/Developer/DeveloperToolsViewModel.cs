/*
 * Developer tools page that starts and stops the transaction recorder, exports recorded
 * transactions, and sends a warmstart or coldstart chosen from a picker opened by the toolbar
 * options menu. The view model stores no recorder state. It reads that state from
 * DeveloperToolsService, so after each toggle it must raise change notifications for the derived
 * properties. Both dependencies are required and rejected when null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Services;
using MIRETO.Services;
using MIRETO.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Developer
{
    internal class DeveloperToolsViewModel : BasePageViewModel
    {
        private readonly DeveloperToolsService developerToolsService;

        private readonly IPopupService popupService;

        public DeveloperToolsViewModel(DeveloperToolsService developerToolsService, IPopupService popupService)
        {
            this.developerToolsService = developerToolsService ?? throw new ArgumentNullException(nameof(developerToolsService));
            this.popupService = popupService ?? throw new ArgumentNullException(nameof(popupService));

            ToolbarConfig.TitleText = "Developer Tools";

            ToolbarConfig.AddOptionsMenu(new Command(async () => await ShowOptions()));
        }

        public bool IsTransactionRecorderRunning => developerToolsService.IsTransactionRecorderRunning;
        /// <summary>
        /// Derived from the service state on each read, so the label only updates when
        /// IsTransactionRecorderRunning is re-notified.
        /// </summary>
        public string ToggleTransactionRecorderText => IsTransactionRecorderRunning ? "Stop Transaction Recorder" : "Start Transaction Recorder";

        public ICommand ToggleTransactionRecorder => new Command(() =>
        {
            developerToolsService.ToggleTransactionRecorder();

            // Both notifications are needed because neither value is stored. Without them, the
            // bound text and state would keep showing the state from before the toggle.
            RaisePropertyChanged(nameof(IsTransactionRecorderRunning));
            RaisePropertyChanged(nameof(ToggleTransactionRecorderText));
        });

        /// <summary>
        /// The service method is wrapped directly, so the command awaits the export itself.
        /// </summary>
        public ICommand ExportRecordedTransactions => new AsyncCommand(developerToolsService.ExportRecordedTransactions);

        private async Task ShowOptions()
        {
            var pickers = new List<PickerViewModelItem<DeviceCommand>>
            {
                new PickerViewModelItem<DeviceCommand>
                {
                    Text = $"Warmstart",
                    IsCheckboxVisible = false,
                    IsEnabled = true,
                    IsIconVisible = false,
                    Key = DeviceCommand.Warmstart
                },
                new PickerViewModelItem<DeviceCommand>
                {
                    Text = $"Coldstart",
                    IsCheckboxVisible = false,
                    IsEnabled = true,
                    IsIconVisible = false,
                    Key = DeviceCommand.Coldstart
                }
            };

            // Single selection with CloseOnSelection closes the picker as soon as one of the two
            // commands is tapped.
            var result = await popupService.ShowPickerPopup(new PickerViewModel<PickerViewModelItem<DeviceCommand>>(pickers)
            {
                DialogTitle = "Device Command",
                IsMultiSelect = false,
                CloseOnSelection = true
            });

            // Any result other than Ok, such as a dismissed picker, sends no command to the
            // device.
            if (result.Result != PopupResult.Ok)
            {
                return;
            }

            switch (result.Data.SelectedItem.Key)
            {
                case DeviceCommand.Warmstart:
                    await developerToolsService.Warmstart();
                    break;

                case DeviceCommand.Coldstart:
                    await developerToolsService.Coldstart(); 
                    break;
            }
        }

        /// <summary>
        /// Private keys that identify picker entries and map them to service calls.
        /// </summary>
        private enum DeviceCommand
        {
            Warmstart,
            Coldstart
        }
    }
}

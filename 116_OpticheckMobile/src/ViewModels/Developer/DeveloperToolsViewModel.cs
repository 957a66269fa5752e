/*
 * View model for a developer screen. It toggles a transaction monitor, exports transaction data,
 * and sends warm or cold start from a picker opened by the toolbar options slot. It also writes a
 * raw parameter value to the device. The direct write collects object number, subnumber, a type
 * name and a value from one multi-input popup, then parses the value into bytes according to the
 * type name. The bytes go to DeveloperToolsService.DirectWrite, and any cancelled or invalid input
 * stops the operation with a notification before anything is written.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Services;
using LogLibrary;
using System.Windows.Input;
using HMI.Runtime.Mobile.Services.Bluetooth;
using OpticheckMobile.Services;
using OpticheckMobile.ViewModels.Base;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.ViewModels.Developer
{
    internal class DeveloperToolsViewModel : BasePageViewModel
    {
        private readonly DeveloperToolsService developerToolsService;
        private readonly IPopupService popupService;
        private readonly INotificationService notificationService;

        public DeveloperToolsViewModel(DeveloperToolsService developerToolsService, IPopupService popupService, INotificationService notificationService)
        {
            this.developerToolsService = developerToolsService ?? throw new ArgumentNullException(nameof(developerToolsService));
            this.popupService = popupService ?? throw new ArgumentNullException(nameof(popupService));
            this.notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));

            // Setup Toolbar
            ToolbarConfig.Title = "Developer Tools";

            // The toolbar's options slot opens the device command picker through ShowOptions.
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Options, new AsyncRelayCommand(async () => {
                await ShowOptions();
            }),
            ToolbarItemType.Options,
            null,
            ToolbarItemIconSize.Standard,
            null);
        }

        /// <summary>
        /// The service owns the running state; this view model only mirrors it.
        /// </summary>
        public bool IsTransactionMonitorRunning => developerToolsService.IsTransactionMonitorRunning;
        public string ToggleTransactionMonitorText => IsTransactionMonitorRunning ? "Stop Transaction Monitor" : "Start Transaction Monitor";

        /// <summary>
        /// After toggling, change notifications are raised for both properties, so the flag and the
        /// button text follow the service's new state.
        /// </summary>
        public ICommand ToggleTransactionMonitor => new Command(() =>
        {
            developerToolsService.ToggleTransactionMonitor();
            RaisePropertyChanged(nameof(IsTransactionMonitorRunning));
            RaisePropertyChanged(nameof(ToggleTransactionMonitorText));
        });

        /// <summary>
        /// Each read creates a new AsyncRelayCommand that calls the matching service method
        /// directly.
        /// </summary>
        public ICommand ExportTransactionRecordsCommand => new AsyncRelayCommand(developerToolsService.ExportTransactionRecords);
        public ICommand ExportTransactionExecutionsCommand => new AsyncRelayCommand(developerToolsService.ExportTransactionExecutions);
        public ICommand ExportDemoTransactionsCommand => new AsyncRelayCommand(developerToolsService.ExportDemoTransactions);
        public ICommand DirectWriteParameterCommand => new AsyncRelayCommand(DirectWriteParameter);

        /// <summary>
        /// Keys for the picker entries, used to pick the service call after the user selects an
        /// entry.
        /// </summary>
        private enum DeviceCommand
        {
            Warmstart,
            Coldstart
        }

        private async Task ShowOptions()
        {
            // Show selection
            var selectionItems = new List<PickerViewModelItem<DeviceCommand>>
            {
                new PickerViewModelItem<DeviceCommand>()
                {
                    Text = "Warmstart",
                    IsCheckboxVisible = false,
                    IsEnabled = true,
                    IsIconVisible = false,
                    Key = DeviceCommand.Warmstart
                },
                new PickerViewModelItem<DeviceCommand>(){
                    Text = "Coldstart",
                    IsCheckboxVisible = false,
                    IsEnabled = true,
                    IsIconVisible = false,
                    Key = DeviceCommand.Coldstart
                }
            };

            // A single-select picker that closes as soon as an entry is chosen.
            var result = await popupService.ShowPickerPopup<PickerViewModel<PickerViewModelItem<DeviceCommand>>>(
                new PickerViewModel<PickerViewModelItem<DeviceCommand>>(selectionItems)
                {
                    DialogTitle = "Device Command",
                    IsMultiSelect = false,
                    CloseOnSelection = true
                });

            // Only a Yes result acts on the selected key; any other result leaves the device
            // untouched.
            if (result.Result == PopupResult.Yes)
            {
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
        }

        /// <summary>
        /// Performs a direct write of a parameter to the device.
        /// </summary>
        public async Task DirectWriteParameter()
        {
            // Get object number, subnumber, and value from user via popup
            var multiInputViewModel = Microsoft.Maui.Controls.DependencyService.Resolve<MultiInputPopupViewModel>();
            // The dialog and its four inputs are resolved from DependencyService and configured
            // here before the popup is shown.
            multiInputViewModel.DialogTitle = "Direct write";
            multiInputViewModel.IsTitleVisible = true;
            multiInputViewModel.CancelButtonText = "Cancel";
            multiInputViewModel.PositiveButtonText = "Write";

            // Each input is kept in a local variable so its TextValue can be read after the popup
            // closes.
            var objectNumberInput = Microsoft.Maui.Controls.DependencyService.Resolve<UIntegerInputPopupViewModelItem>();
            objectNumberInput.Placeholder = "Object number";

            var objectSubNumberInput = Microsoft.Maui.Controls.DependencyService.Resolve<UIntegerInputPopupViewModelItem>();
            objectSubNumberInput.Placeholder = "Object subnumber";

            var valueType = Microsoft.Maui.Controls.DependencyService.Resolve<StringInputPopupViewModelItem>();
            valueType.Placeholder = "Value type";

            var valueInput = Microsoft.Maui.Controls.DependencyService.Resolve<StringInputPopupViewModelItem>();
            valueInput.Placeholder = "Actual value";

            // The order of the inputs here is the order in which they appear in the popup.
            multiInputViewModel.Items =
            [
                objectNumberInput,
                objectSubNumberInput,
                valueType,
                valueInput
            ];

            var popupResult = await popupService.ShowMultiInputPopup(multiInputViewModel);

            // Any result other than Yes counts as a cancel and shows a plain notification instead
            // of an error.
            if (popupResult != PopupResult.Yes)
            {
                notificationService.ShowNotification("Operation aborted");
                return;
            }

            // Empty, non-numeric or out-of-range text fails the parse, and the write is refused
            // with an error notification.
            if (!uint.TryParse(objectNumberInput.TextValue, out uint objectNumber))
            {
                notificationService.ShowNotification("Invalid object number!", NotificationLevel.Error);
                return;
            }
            if (!uint.TryParse(objectSubNumberInput.TextValue, out uint objectSubNumber))
            {
                notificationService.ShowNotification("Invalid object subnumber!", NotificationLevel.Error);
                return;
            }

            // Turn value string into byte array
            byte[]? data = valueType.TextValue switch
            {
                "byte" => byte.TryParse(valueInput.TextValue, out var value) ? [value] : null,
                "short" => short.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                "ushort" => ushort.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                "int" => int.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                "uint" => uint.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                "long" => long.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                "ulong" => ulong.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                "float" => float.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                "double" => double.TryParse(valueInput.TextValue, out var value) ? BitConverter.GetBytes(value) : null,
                _ => null
            };
            // data is null either when the type name matches none of the exact, case-sensitive
            // names above or when the value fails to parse. For example, "ushort" with "513" gives
            // BitConverter bytes in machine byte order, which is {0x01, 0x02} on a little-endian
            // device. The float and double cases parse with the current culture's decimal
            // separator.
            if (data is null)
            {
                notificationService.ShowNotification("Invalid value or type!", NotificationLevel.Error);
                return;
            }

            // Reached only after both numbers and the value bytes have parsed.
            await developerToolsService.DirectWrite(objectNumber, objectSubNumber, data);
        }
    }
}

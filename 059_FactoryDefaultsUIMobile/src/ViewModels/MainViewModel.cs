/*
 * Drives the factory-reset screen: it exposes the localized description and button text, and it
 * binds a command that asks for confirmation before restoring defaults. The restore path resolves
 * the popup service and shows a dialog. Only after the user answers Yes does it call the
 * factory-defaults service and report the outcome as a notification.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using HMI.Core.Utils;
using FactoryDefaults.Service.Contract.ServiceModel;
using CommunityToolkit.Mvvm.Input;
using FactoryDefaults.UI.Mobile.Internationalization;

namespace FactoryDefaults.UI.Mobile.ViewModels;

public class MainViewModel : MobileViewModel<FactoryDefaultsUIMobileTexts>
{
    private AsyncRelayCommand? restoreCommand;

    public MainViewModel(MobilePlugin plugin, FactoryDefaultsUIMobileTexts texts) : base(plugin, texts)
    {
    }
    
    protected override void SetupToolbar()
    {
        // The toolbar shows the Home navigation item on this screen.
        ToolbarConfig.NavigationItem = HMI.Controls.Mobile.Controls.Toolbar.NavigationItemType.Home;
    }

    public string Description => Texts.FactoryDefaultsDescription.Value;
    public string RestoreCommandText => Texts.RestoreCommandText.Value;

    /// <summary>
    /// The command is created on first access and then reused. While a run is in progress, the
    /// default AsyncRelayCommand reports that it cannot execute, so repeated taps do not start a
    /// second restore.
    /// </summary>
    public ICommand RestoreCommand => restoreCommand ??= new AsyncRelayCommand(ExecuteRestoreToFactory);

    private async Task ExecuteRestoreToFactory()
    {
        var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
        var vm = new PopupViewModel
        {
            DialogTitle = Texts.RestoreAlertTitle.Value,
            DialogDescription = Texts.RestoreAlertDescription.Value,
            PositiveButtonText = Texts.RestoreAlertConfirm.Value,
            CancelButtonText = Texts.RestoreAlertCancel.Value
        };

        var result = await popupService.ShowPopup(vm);
        // Any other answer, such as cancel, ends the method without calling the service.
        if (result == PopupResult.Yes)
        {
            var service = Plugin.GetService<IFactoryDefaultsService>();
            OperationResult opResult = await service.RestoreFactoryDefaults();
            // IsSuccess chooses both the message and the notification level, so a failed restore
            // shows RestoreFailed at Error level.
            string message = opResult.IsSuccess ? Texts.RestoreSuccessful.Value : Texts.RestoreFailed.Value;
            await Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(
                message,
                opResult.IsSuccess ? NotificationLevel.Info : NotificationLevel.Error,
                3000);
        }
    }
}

/*
 * Backs the factory defaults screen by exposing the description and button text from the text
 * table. Its command asks the user to confirm, calls the restore service only on confirmation, and
 * then shows the outcome as a notification.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core.IoCContainer;
using FactoryDefaults.UI.Xamarin.Internationalization;
using FactoryDefaults.Service.Contract.ServiceModel;
using Xamarin.CommunityToolkit.ObjectModel;

namespace FactoryDefaults.UI.Xamarin.ViewModels;

public class MainViewModel : MobileViewModel<FactoryDefaultsUIXamarinTexts>
{
    /// <summary>
    /// Created on the first read of RestoreCommand and reused afterwards, so every binding gets the
    /// same command instance.
    /// </summary>
    private AsyncCommand? restoreCommand;

    public MainViewModel(MobilePlugin plugin, FactoryDefaultsUIXamarinTexts texts) : base(plugin, texts)
    {
    }

    protected override void SetupToolbar()
    {
        base.ToolbarConfig.NavigationItem = NavigationItemType.Gear;
    }

    public string Description => this.Texts.FactoryDefaultsDescription.Value;
    public string RestoreCommandText => this.Texts.RestoreCommandText.Value;
    public ICommand RestoreCommand => restoreCommand ??= new AsyncCommand(ExecuteRestoreToFactory);
    
    /// <summary>
    /// The popup, restore and notification services are resolved on each run instead of being kept
    /// in fields.
    /// </summary>
    private async Task ExecuteRestoreToFactory()
    {
        var popupService = this.Plugin.Context.IoCContainer.Resolve<IPopupService>();
        var viewModel = new PopupViewModel
        {
            DialogTitle = this.Texts.RestoreAlertTitle.Value,
            DialogDescription = this.Texts.RestoreAlertDescription.Value,
            PositiveButtonText = this.Texts.RestoreAlertConfirm.Value,
            CancelButtonText = this.Texts.RestoreAlertCancel.Value
        };
        
        var popupResult = await popupService.ShowPopup(viewModel);
        
        // Any popup result other than Ok ends the method without calling the service or showing a
        // notification.
        if(popupResult == PopupResult.Ok)
        {
            var service = this.Plugin.GetService<IFactoryDefaultsService>();
            var result = await service.RestoreFactoryDefaults();
            
            // Success selects the success text with Information level; failure selects the failed
            // text with Error level.
            var resultMessage = result.IsSuccess ? 
                this.Texts.RestoreSuccessful.Value : 
                this.Texts.RestoreFailed.Value;
                
            var notificationLevel = result.IsSuccess ?
                NotificationLevel.Information :
                NotificationLevel.Error;
            
            var notificationService = this.Plugin.Context.IoCContainer.Resolve<INotificationService>();
            // This call is awaited, so the command's task completes only after the notification
            // call returns.
            await notificationService.ShowNotificationAsync(resultMessage, notificationLevel, 3000);
        }
    }
}

/*
 * Declares the callbacks a wizard service uses to reach the user: question and information dialogs
 * that resolve to a UserAction, progress shown by type and hidden again, page-selection notices
 * and notifications.
 */
using System.Threading.Tasks;

using BasicWizardService.Contract.Hmi;

namespace BasicWizardService.Contract.ServiceModel
{
    public interface IUserInteraction
    {
        Task<UserAction> RequestUserAction(string message, string title = null);

        Task<UserAction> InformUserDialog(string message, string title = null, string buttonText = null);

		void ShowProgress(ProgressType type);

		void HideProgress();

		void OnPageSelected(PageContract newPage, PageContract oldPage);

		void ShowNotification(WizardNotificationType notificationType, string notificationTitle, string notificationMessage = "", bool stayOpened = false);
	}
}

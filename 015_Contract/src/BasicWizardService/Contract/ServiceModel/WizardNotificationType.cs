/*
 * Severity of a notification passed to IUserInteraction.ShowNotification.
 */
namespace BasicWizardService.Contract.ServiceModel
{
	public enum WizardNotificationType
	{
		Error,
		Warning,
		Success
	}
}

/*
 * Answers a user can give to the dialogs of IUserInteraction.
 */
namespace BasicWizardService.Contract.ServiceModel
{
    public enum UserAction
    {
        Yes,
        No,
        Cancel
    }
}

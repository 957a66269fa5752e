/*
 * Kinds of progress that IUserInteraction.ShowProgress can be asked to display.
 */
namespace BasicWizardService.Contract.ServiceModel
{
	public enum ProgressType
	{
		Read,
		Write,
		WriteLongOperation
	}
}

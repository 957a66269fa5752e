/*
 * View model for the final wizard page, showing the trim-finished text as the success message and
 * the controller-connect text as additional information.
 */
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;

namespace CurrentOutputTrim.UI.Xamarin.ViewModels
{
	internal class TrimCompleteViewModel : WizardPageViewModel
	{
		public TrimCompleteViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts, PageContract pageContract)
			: base(wizard, plugin, texts, pageContract)
		{

		}
		public string SuccessMessage { get { return Texts.TrimFinnished.Value; } }
		public string AdditionalInfo { get { return Texts.TrimControllerConnect.Value; } }
	}
}

/*
 * View model for the wizard's first page, which shows the controller-disconnect text as its
 * description.
 */
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;

namespace CurrentOutputTrim.UI.Xamarin.ViewModels
{
	internal class InitialViewModel : WizardPageViewModel
	{
		public InitialViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIXamarinTexts texts, PageContract pageContract)
			: base(wizard, plugin, texts, pageContract)
		{
		}

		public string Description
		{
			// Reads the resource's Value on each access rather than keeping the string.
			get { return Texts.TrimControllerDisconnect.Value; }
		}
	}
}

/*
 * Backs the first wizard page. Beyond the shared page base, its only member is Description, which
 * reads the Value of the TrimControllerDisconnect text on each get rather than storing it.
 */
using CurrentOutputTrim.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation;
using BasicWizardService.Contract.Hmi;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    internal class InitialViewModel : WizardPageViewModel
    {
        public InitialViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts, PageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
        }
        public string Description 
        { 
            get { return Texts.TrimControllerDisconnect.Value; } 
        }
    }
}

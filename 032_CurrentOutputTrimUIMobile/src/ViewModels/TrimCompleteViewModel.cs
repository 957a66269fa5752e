/*
 * Backs the final wizard page with two strings, SuccessMessage from TrimFinnished and
 * AdditionalInfo from TrimControllerConnect, both read from the texts on each get. Nothing on this
 * page is staged or sent to the service.
 */
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    internal class TrimCompleteViewModel : WizardPageViewModel
    {
        public TrimCompleteViewModel(MainViewModel wizard, MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts, PageContract pageContract) 
            : base(wizard, plugin, texts, pageContract)
        {
        }
        public string SuccessMessage
        {
            get { return Texts.TrimFinnished.Value; }
        }
        public string AdditionalInfo
        { 
            get { return Texts.TrimControllerConnect.Value; }
        }
    }
}

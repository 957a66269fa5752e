// Stand-in written from its callers (Assemblies.Init, the model's UI plug-in item): the plug-in's
// entry point, which opens the diagnosis main view as the other mobile plug-ins do.
using HMI.Controls.Mobile.Navigation;
using OpticheckDiagnosisPlugin.UI.Mobile.Internationalization;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;
using OpticheckDiagnosisPlugin.UI.Mobile.Views;
using OpticheckDiagnosisService.Contract.ServiceModel;

namespace OpticheckDiagnosisPlugin.UI.Mobile
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<IOpticheckDiagnosisService>();
            var texts = Context.TextResourceManager.OpticheckDiagnosisPluginUIMobileTexts();
            TranslationMarkup.Init(texts);
            var service = GetService<IOpticheckDiagnosisService>();

            var mainViewModel = new MainViewModel(this, texts, service);
            await NavigateToAsync(new MainView(mainViewModel), false);
        }
    }
}

/*
 * Runs when the mobile plugin starts: it asks the base plugin to monitor the
 * ICurrentOutputBasicService contract, builds a MainViewModel from the localized texts and that
 * service, and wraps the model in a MainView. It then awaits navigation to that view.
 */
using CommunityToolkit.Maui;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using CurrentOutputBasic.UI.Mobile.Internationalization;
using CurrentOutputBasic.UI.Mobile.ViewModels;
using CurrentOutputBasic.UI.Mobile.Views;
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;

namespace CurrentOutputBasic.UI.Mobile
{
	public class EntryPoint : MobilePlugin
	{
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<ICurrentOutputBasicService>();

            var texts = Context.TextResourceManager.CurrentOutputBasicUIMobileTexts();
            var service = GetService<ICurrentOutputBasicService>();

            var model = new MainViewModel(
                plugin: this,
                texts: texts,
                service: service);

            var view = new MainView(model);
            await NavigateToAsync(view, false);
        }
    }
}

using HMI.Controls.Mobile.Navigation;
using NE107.Plugin.Contract;
using NE107.Plugin.Mobile.Internationalization;
using NE107.Plugin.Mobile.ViewModels;
using NE107.Plugin.Mobile.Views;
using NE107.Service.API;
using System.Threading.Tasks;

namespace NE107.Plugin.Mobile
{
    /// <summary>
    /// Plugin entry description
    /// </summary>
    public class EntryPointDetails : MobilePlugin
    {
        private DetailedStatusViewModel mainViewModel;

        public override bool HasNamurInfo => false;

        protected override async Task OnStarted()
        {
            // A missing status contract is only logged; startup continues regardless.
            if (!(Context.HmiContract is IStatusPluginContract))
                Logger.Error("NE107 details plugin - contract is null.");

            MonitorServiceCommunication<INE107Service>();

            NE107PluginMobileTexts texts = Context.TextResourceManager.NE107PluginMobileTexts();
            HMI.Core.INavigation navigation = Context.Navigation;

            // The view model reads the status itself when it is initialised and runs the error
            // reset, so the view is shown at once and fills in when the data arrives.
            mainViewModel = new DetailedStatusViewModel(this, texts, navigation);

            await NavigateToAsync(new DeviceStatusView(mainViewModel), true);
        }
    }
}

using System;
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using Spectrum.Service.API;
using Spectrums.UI.Xamarin.Internationalization;
using Spectrums.UI.Xamarin.ViewModels;
using Spectrums.UI.Xamarin.Views;

namespace Spectrums.UI.Xamarin
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            // Watching starts before the service is fetched, so link changes are seen during
            // setup.
            MonitorServiceCommunication<ISpectrumService>();

            // Context must be set before OnStarted runs; the null-forgiving operator only silences
            // the warning.
            SpectrumsUIXamarinTexts resources = Context!.TextResourceManager.SpectrumsUIXamarinTexts();
            ISpectrumService spectrumsService = GetService<ISpectrumService>();

            var view = new MainView(new MainViewModel(this, resources, spectrumsService));
            // The view model gets this plug-in, the texts and the service, all resolved above.
            await NavigateToAsync(view, true);
        }
    }
}

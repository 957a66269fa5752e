/*
 * Starts the mobile spectrums plugin: it watches communication with the spectrum service, then
 * builds the main view model from the plugin, its localized texts and that service, and navigates
 * to the main view.
 */
using System;
using System.Threading.Tasks;
using HMI.Controls.Mobile.Navigation;
using Spectrum.Service.API;
using Spectrums.UI.Mobile.Internationalization;
using Spectrums.UI.Mobile.ViewModels;
using Spectrums.UI.Mobile.Views;

namespace Spectrums.UI.Mobile
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<ISpectrumService>();

            // The null-forgiving operator assumes Context is set by the time OnStarted runs.
            SpectrumsUIMobileTexts resources = Context!.TextResourceManager.SpectrumsUIMobileTexts();
            ISpectrumService spectrumsService = GetService<ISpectrumService>();

            var view = new MainView(new MainViewModel(this, resources, spectrumsService));
            await NavigateToAsync(view, true);
        }
    }
}

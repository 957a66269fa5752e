/*
 * On start, the plugin calls service-communication monitoring for the calibration service
 * contract, then builds the main view and its view model from the plugin itself and its localized
 * texts, and awaits navigation to that view.
 */
namespace CurrentOutputTrim.UI.Xamarin
{
    using System;
    using System.Threading.Tasks;
    using global::Xamarin.Forms;
    using HMI.Controls.Xamarin.Navigation;
    using LogLibrary;
    using CurrentOutputTrim.UI.Xamarin.Internationalization;
    using CurrentOutputTrim.UI.Xamarin.ViewModels;
    using CurrentOutputTrim.UI.Xamarin.Views;
    using CurrentOutputTrim.Service.Contract.ServiceModel;

    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            this.MonitorServiceCommunication<ICurrentOutputTrimingCalibrationService>();
            var texts = this.Context.TextResourceManager.CurrentOutputTrimUIXamarinTexts();
            var view = new MainView(new MainViewModel(this, texts));
            // Awaited, so OnStarted completes only after the navigation finishes.
            await this.NavigateToAsync(view, false);
        }
    }
}

using System.Threading.Tasks;
using CurrentOutputBasic.UI.Xamarin.Internationalization;
using CurrentOutputBasic.UI.Xamarin.ViewModels;
using CurrentOutputBasic.UI.Xamarin.Views;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using HMI.Controls.Xamarin.Navigation;

namespace CurrentOutputBasic.UI.Xamarin
{
    /// <summary>
    /// Implements the entry point for the Xamarin Forms plug-in.
    /// </summary>
    public class EntryPoint: MobilePlugin
    {
        #region Methods

        /// <summary>
        /// Opens the main view on the application.
        /// </summary>
        /// <returns>
        /// A task that will open the main view.
        /// </returns>
        protected override async Task OnStarted()
        {
            // Service monitoring is started before the service is fetched and the view is built,
            // so the connection is watched from the moment the main view exists.
            MonitorServiceCommunication<ICurrentOutputBasicService>();
            var texts = Context.TextResourceManager.CurrentOutputBasicUIXamarinTexts();
            var service = GetService<ICurrentOutputBasicService>();
            // The view model receives this plug-in, the localized texts and the service; the view
            // depends on all three.
            var view = new MainView(new MainViewModel(this, texts, service));
            // The false argument is passed through to the navigation call unchanged.
            await NavigateToAsync(view, false);      
        }

        #endregion
    }
}

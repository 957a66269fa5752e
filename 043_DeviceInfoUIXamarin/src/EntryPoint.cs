/*
 * Starts the plugin's user interface by monitoring communication with the INE107Service, creating
 * the main view model from the plugin and its Context, then navigating to a main view built on it.
 */
using System.Threading.Tasks;

using DeviceInfo.UI.Xamarin.ViewModels;
using DeviceInfo.UI.Xamarin.Views;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Controls;
using NE107.Lib.Helpers;
using NE107.Service.API;
using Prism.Ioc;
using Xamarin.Forms;

namespace DeviceInfo.UI.Xamarin
{
    /// <summary>
    /// Plugin entry point that opens the main device information view.
    /// </summary>
    public class EntryPoint : MobilePlugin
    {
        #region Public Methods

        /// <inheritdoc />
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<INE107Service>();

            // The view model is created first because MainView takes it in its constructor; the
            // field keeps it after start.
            vm = new MainViewModel(this, Context);
            await NavigateToAsync(new MainView(vm), false);
        }
        #endregion Public Methods

        #region Private Fields

        private MainViewModel vm;

        #endregion Private Fields

    }
}

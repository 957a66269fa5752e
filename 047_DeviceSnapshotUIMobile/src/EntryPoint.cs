/*
 * OnStarted builds the main view model from this plug-in and its localized snapshot texts, keeps
 * it in viewModel, then navigates to the main view bound to it, passing true as the navigation
 * flag.
 */
using System;
using System.Threading.Tasks;
using DeviceSnapshot.UI.Mobile.Internationalization;
using DeviceSnapshot.UI.Mobile.ViewModels;
using DeviceSnapshot.UI.Mobile.Views;
using HMI.Controls.Mobile.Navigation;

namespace DeviceSnapshot.UI.Mobile
{
    /// <seealso cref="HMI.Controls.Mobile.Navigation.MobilePlugin" />
    public class EntryPoint : MobilePlugin
    {
        MainViewModel viewModel;

        protected async override Task OnStarted()
        {
            viewModel = new MainViewModel(this, Context.TextResourceManager.DeviceSnapshotUIMobileTexts());
            // go to Main View
            await this.NavigateToAsync(new MainView(viewModel), true);
        }
    }
}

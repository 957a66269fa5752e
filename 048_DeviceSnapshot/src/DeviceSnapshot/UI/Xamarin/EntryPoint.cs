/*
 * Starts the plugin by building a main view model from the plugin and its localized texts, then
 * navigating to a main view bound to it. Closing does nothing.
 */
using System;
using System.Threading.Tasks;
using DeviceSnapshot.UI.Xamarin.Internationalization;
using DeviceSnapshot.UI.Xamarin.ViewModels;
using DeviceSnapshot.UI.Xamarin.Views;
using HMI.Controls.Xamarin.Navigation;

namespace DeviceSnapshot.UI.Xamarin
{
    /// <seealso cref="HMI.Controls.Xamarin.Navigation.MobilePlugin" />
    public class EntryPoint : MobilePlugin
    {
        /// <summary>
        /// Set only in OnStarted, so it stays null until the plugin has started.
        /// </summary>
        MainViewModel viewModel;

        protected async override Task OnStarted()
        {
            viewModel = new MainViewModel(this, Context.TextResourceManager.DeviceSnapshotUIXamarinTexts());
            // go to Main View
            await this.NavigateToAsync(new MainView(viewModel), true);
        }

        /// <summary>
        /// No cleanup runs on close, and the view model field keeps its reference.
        /// </summary>
        protected override void OnClosed()
        {
            
        }
    }
}

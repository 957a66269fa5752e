/*
 * Starts the mobile write-lock plugin by watching communication with the write-lock service and
 * then opening the main view, which gets this plugin, that service and the plugin's localized
 * texts.
 */
namespace WriteLockPlugin.UI.Mobile
{
    using HMI.Controls.Mobile.Navigation;
    using HMI.Core.Services.WriteLock.ServiceModel;
    using global::WriteLockPlugin.UI.Mobile.ViewModels;
    using global::WriteLockPlugin.UI.Mobile.Views;
    using System;
    using System.Threading.Tasks;
    using WriteLockPlugin.UI.Mobile.Internationalization;

    /// <summary>
    /// EntryPoint of plugin.
    /// </summary>
    public class EntryPoint: MobilePlugin
    {
        protected override async Task OnStarted()
        {
            // Called before navigating, so the main view is shown only after monitoring has been
            // requested.
            MonitorServiceCommunication<IWriteLockService>();

            await NavigateToAsync(
                new MainView(
                    new MainViewModel(this, GetService<IWriteLockService>(), Context.TextResourceManager.WriteLockPluginUIMobileTexts())),
                true);
        }
    }
}

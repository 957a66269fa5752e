using HMI.Controls.Mobile.Services;
using OpticheckMobile.ViewModels;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.UI.Pages
{
    /// <summary>
    /// Diese Seite wird angezeigt, wenn ein Plugin aufgerufen wurde.
    /// </summary>
    public sealed partial class PluginPage : ContentPage, IAppPage
    {
        private PluginPageViewModel vm;
        private TaskCompletionSource<bool> initializeTask;

        /// <summary>
        /// Initializes a new instance of the <see cref="PluginPage"/> class.
        /// </summary>
        /// <param name="vm">Das ViewModel, welches an diese View gebunden werden soll.</param>
        internal PluginPage(PluginPageViewModel vm)
        {
            InitializeComponent();

            // The page hides the navigation bar because the custom toolbar in the layout takes its
            // place.
            NavigationPage.SetHasNavigationBar(this, false);

            this.vm = vm;
            this.BindingContext = vm;
        }

        /// <summary>
        /// Führt die Initialisierung der PluginPage durch. Insbesondere wird das zugeordnete Plugin gestartet und angezeigt.
        /// </summary>
        /// <returns>Awaitable Task.</returns>
        public async Task Initialize()
        {
            // A fresh source is made on every call, so a detach waits only for the latest start.
            this.initializeTask = new TaskCompletionSource<bool>();
            // Start Plugin
            await this.vm.StartPlugin();

            this.initializeTask.TrySetResult(true);
        }

        /// <summary>
        /// Beendet das Plugin.
        /// </summary>
        public Task TearDown()
        {
            // Detaching is queued on the main thread and returns at once. The close therefore
            // happens later than the call, after any pending start has completed.
            MainThread.BeginInvokeOnMainThread(
                async () =>
                {
                    // Auf Abschluss der Initialisierung warten.
                    if (this.initializeTask != null)
                    {
                        // Closing waits for Initialize to finish, so the module is never
                        // closed while it is still starting. If Initialize was never called,
                        // the field stays null and nothing is closed.
                        await this.initializeTask.Task;
                        await this.vm.ClosePlugin();
                        // Clearing the field makes a second TearDown do nothing, so
                        // ClosePlugin runs at most once per Initialize.
                        this.initializeTask = null;
                    }
                });
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reagiert auf Backbutton-Betätigung.
        /// </summary>
        /// <param name="requestFullRewind">True, wenn auf Wurzelebene zurückgesprungen werden soll.</param>
        /// <returns>Bool, das zurückgibt ob gleich eine Ansicht weiter zurückgesprungen werden soll (True) oder gestoppt werden soll(False).</returns>
        public async Task<bool> OnBackPressed(bool requestFullRewind)
        {
            return await this.vm.OnBackPressedAsync(requestFullRewind);
        }
    }
}

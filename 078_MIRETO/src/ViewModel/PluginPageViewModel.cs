/*
 * Hosts one UI plugin inside a page. StartPlugin has the PluginManager start the plugin, shows its
 * current view, builds the write and unlock commands and subscribes to the plugin's events, which
 * keep the toolbar, content, write button and lock flags current. ClosePlugin removes those
 * subscriptions, resets the flags and toolbar to their defaults and hands the plugin back to the
 * manager. IsBusyLoading is true while starting and stays true after closing. Back presses are
 * forwarded to the plugin only while one is running.
 */
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Runtime.Xamarin;
using HMI.Runtime.Xamarin.Services;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using DeviceModel.LocalizationModel;
using MIRETO.ViewModels.Base;
using Xamarin.Essentials;
using HMI.Core.Services;
using DeviceModel.ModelPlugins;

namespace MIRETO.ViewModel
{
    internal class PluginPageViewModel : BasePageViewModel
    {
        private readonly DeviceModel.ModelPlugins.UIPlugin modelPlugin;
        private readonly string pageTitle;
        private readonly NavigationInfo navigationInfo;
        private IMobilePlugin plugin;
        private bool busyLoading = true;

        private bool isLocked = false;
        private bool isReadOnly = false;
        private ICommand unlockCommand;
        private bool hasWriteButton = false;
        private ICommand writeDataCommand;
        private View crtPluginView = null;

        /// <summary>
        /// When no title is passed, the plugin's own text is used as the page title.
        /// </summary>
        public PluginPageViewModel(UIPlugin modelPlugin, string title, NavigationInfo pluginData)
        {
            this.modelPlugin = modelPlugin;
            this.pageTitle = title ?? modelPlugin.TextProvider.GetText(TextType.Text, null);
            this.navigationInfo = pluginData;
            ToolbarConfig.TitleText = this.pageTitle;
        }

        /// <summary>
        /// Returns false if any step throws; the error is logged, and IsBusyLoading is cleared in
        /// every case.
        /// </summary>
        public async Task<bool> StartPlugin()
        {
            bool started = false;
            IsBusyLoading = true;
            var plm = DependencyService.Resolve<PluginManager>();
            try
            {
                Logger.Info("Starting plugin =>: " + modelPlugin.FullName);
                // This local shadows the field, and the command closures below capture the local
                // rather than the field.
                var plugin = await plm.StartPluginAsync<IMobilePlugin>(modelPlugin, navigationInfo);
                Logger.Info("Started  plugin <=: " + modelPlugin.FullName);
                this.plugin = plugin;

                this.PluginContent = (plugin.CurrentView as View);

                this.WriteDataToDeviceCommand = new Command(param =>
                {
                    // A failing vibration is only logged, so the save below still runs.
                    try
                    {
                        //Haptic Feedback
                        Vibration.Vibrate(TimeSpan.FromMilliseconds(50));
                    }
                    catch (Exception)
                    {
                        Logger.Warn("Haptic feedback issue");
                    }
                    // The save is started without being awaited, so the command returns at once.
                    plugin.SaveUnwrittenDataAsync();
                });

                // The in-flight unlock task is shared by the command closure; repeated taps are
                // ignored until it finishes. If Unlock throws, the error is logged and later taps
                // are accepted again.
                Task unlockTask = null;
                this.UnlockCommand = new Command(async param =>
                {
                    if (unlockTask != null)
                    {
                        // already unlocking
                        return;
                    }

                    try
                    {
                        unlockTask = plugin.Unlock();
                        await unlockTask;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Error unlocking plugin: ", ex);
                    }
                    finally
                    {
                        unlockTask = null;
                    }
                });

                this.plugin.UnwrittenDataChanged += Plugin_UnwrittenDataChanged;
                this.plugin.CurrentViewChanged += Plugin_CurrentViewChanged;

                this.plugin.AccessModeChanged += Plugin_AccessModeChanged;

                // The events fire only on later changes, so the current unwritten-data state is
                // read once here.
                HasWriteButton = plugin.HasUnwrittenData;

                // Trigger check for locked state
                Plugin_AccessModeChanged(plugin, plugin.AccessMode);

                SetupToolbar(this.plugin?.CurrentView);
                started = true;
            }
            catch (Exception ex)
            {
                Logger.Error("Error opening plugin: ", ex);
            }
            finally
            {
                IsBusyLoading = false;
            }
            return started;
        }

        /// <summary>
        /// Does nothing when no plugin is running. Event handlers are detached before the plugin is
        /// released so that it can no longer update this page.
        /// </summary>
        public void ClosePlugin()
        {
            if (plugin == null) { return; }
            Logger.Info("Closing plugin =>: " + modelPlugin.FullName);
            IsBusyLoading = true;
            this.PluginContent = null;

            this.plugin.UnwrittenDataChanged -= Plugin_UnwrittenDataChanged;
            this.plugin.CurrentViewChanged -= Plugin_CurrentViewChanged;

            this.plugin.AccessModeChanged -= Plugin_AccessModeChanged;

            HasWriteButton = false;

            // Passing Admin resets both flags to false: the plugin is non-null here, so the cast
            // works, and Admin is neither read-only nor NoAccess.
            Plugin_AccessModeChanged(plugin, PluginAccessMode.Admin);

            SetupToolbar(null);

            var plm = DependencyService.Resolve<PluginManager>();
            plm?.ClosePlugin(plugin);
            plugin = null;
        }

        private void SetupToolbar(IMobileView currentPluginView)
        {
            // Without a plugin view, the default plugin toolbar is shown, titled with the page
            // title.
            if (currentPluginView == null)
            {
                ToolbarConfig = new ToolbarConfig().GetDefaultPluginToolbar();
                ToolbarConfig.TitleText = pageTitle;
                return;
            }

            IToolbarConfig newToolConfig = currentPluginView?.ToolbarConfig;
            newToolConfig.TitleText = newToolConfig.TitleText ?? pageTitle;
            // The NAMUR item is borrowed from the status-info plugin's toolbar, and only when the
            // plugin view asks for one.
            newToolConfig.NamurItem = newToolConfig.HasNamurItem ? DependencyService.Resolve<MainService>().StatusInfoPlugin?.CurrentView?.ToolbarConfig.NamurItem : null;
            // ToolbarConfig is read before it is replaced below. Its existing menu action is kept,
            // and only when none is set does the menu item open the drawer.
            newToolConfig.MenuItem.ItemAction = ToolbarConfig.MenuItem.ItemAction ??
                                                    new Command(arg =>
                                                    {
                                                        var ns = DependencyService.Resolve<INavigationService>();
                                                        ns?.OpenDrawer();
                                                    });

            ToolbarConfig = newToolConfig;
        }

        private void Plugin_AccessModeChanged(object sender, PluginAccessMode accessMode)
        {
            // For example, an access-aware plugin in NoAccess becomes read-only and locked, while
            // a plugin that is not access-aware in NoAccess is locked but not read-only.
            this.IsReadOnly = (sender as IMobilePlugin).AccessModeAware &&
                                (accessMode != PluginAccessMode.Admin);
            this.IsLocked = (accessMode == PluginAccessMode.NoAccess);
        }

        private void Plugin_CurrentViewChanged(object sender, EventArgs e)
        {
            // A null sender or view gives the default toolbar and empty content.
            var newView = (sender as IMobilePlugin)?.CurrentView;

            SetupToolbar(newView);
            this.PluginContent = (newView as View);
        }

        private void Plugin_UnwrittenDataChanged(object sender, bool hasUnwrittenData)
        {
            HasWriteButton = hasUnwrittenData;
        }

        public bool IsLocked
        {
            get => isLocked;
            set
            {
                SetProperty(ref isLocked, value);
            }
        }

        public bool IsReadOnly
        {
            get => isReadOnly;
            set
            {
                SetProperty(ref isReadOnly, value);
            }
        }

        public ICommand UnlockCommand
        {
            get => unlockCommand;
            private set
            {
                SetProperty(ref unlockCommand, value);
            }
        }

        public bool HasWriteButton
        {
            get => hasWriteButton;
            set
            {
                SetProperty(ref hasWriteButton, value);
            }
        }

        public ICommand WriteDataToDeviceCommand
        {
            get => writeDataCommand;
            private set
            {
                SetProperty(ref writeDataCommand, value);
            }
        }

        public View PluginContent
        {
            get => crtPluginView;
            private set
            {
                SetProperty(ref crtPluginView, value);
            }
        }

        public bool IsBusyLoading
        {
            get => busyLoading;
            private set
            {
                SetProperty(ref busyLoading, value);
            }
        }

        /// <summary>
        /// Returns false when no plugin is running, which leaves the back press to the caller.
        /// </summary>
        internal async Task<bool> OnBackPressedAsync(bool requestFullRewind)
        {
            if (plugin == null)
            {
                return false;
            }
            return await plugin.OnBackPressedAsync(requestFullRewind);
        }
    }
}

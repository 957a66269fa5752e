/*
 * Hosts a device-model plugin inside a page. StartPlugin creates the mobile plugin through the
 * plugin factory, shows its current view and subscribes to its unwritten-data, current-view and
 * access-mode events. ClosePlugin removes those subscriptions, resets the page state and closes
 * the plugin. Between the two calls, the plugin's events keep the toolbar, footer, read-only and
 * lock flags and the write button in step with its current view. The Unlock command can execute
 * only while a plugin is held, and IsBusyLoading starts true and is cleared when a start or close
 * attempt ends.
 */
using BlackBoxTestsPlugin.Business;
using CommunityToolkit.Mvvm.Input;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.ModelPlugins;
using DeviceModel.ModelPlugins.Interfaces;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.ViewModels.Base;
using System;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Microsoft.Maui.Devices;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls.Compatibility;
using NE107.Lib.Payload.Components;
using Microsoft.Maui.Essentials;
using Microsoft.Maui.Controls;
using TextType = DeviceModel.LocalizationModel.TextType;

namespace OpticheckMobile.ViewModels
{
   internal partial class PluginPageViewModel : BasePageViewModel
   {
      private readonly UIPlugin modelPlugin;
      private readonly string pageTitle;
      private readonly NavigationInfo navigationInfo;

      /// <summary>
      /// Set only after the factory has started the plugin and cleared only after Close succeeds.
      /// CanExecute, ClosePlugin and OnBackPressedAsync treat null as having no plugin.
      /// </summary>
      private IMobilePlugin plugin;

      /// <summary>
      /// A null title falls back to the plugin's label text. The resulting title names the toolbar
      /// and is reused whenever the toolbar is rebuilt.
      /// </summary>
      public PluginPageViewModel(UIPlugin modelPlugin, string title, NavigationInfo pluginData)
      {
         this.modelPlugin = modelPlugin;
         this.pageTitle = title ?? this.modelPlugin.TextProvider.GetText(TextType.LABEL);
         this.navigationInfo = pluginData;
         this.ToolbarConfig.Title = this.pageTitle;

         // Resolved through the MAUI DependencyService, so LocalizationService must be registered
         // there before this view model is created.
         var locService = DependencyService.Resolve<LocalizationService>();

         this.WriteToDeviceText = locService.Texts.WriteToDevice.Value;
      }

      /// <summary>
      /// Returns true only if every step up to setting started succeeds. An exception from any
      /// step, including the factory, is logged and gives false, and IsBusyLoading is cleared in
      /// both cases.
      /// </summary>
      public async Task<bool> StartPlugin()
      {
         bool started = false;
         this.IsBusyLoading = true;

         #region DI services resolution
         var mobilePluginStarter = DependencyService.Resolve<PluginFactory>();
         var sessionService = DependencyService.Resolve<ISessionService>();
         #endregion
         try
         {
            Logger.Info("Starting plugin =>: " + this.modelPlugin.FullName);

            var mobilePlugin = await mobilePluginStarter.StartPluginAsync<IMobilePlugin>(this.modelPlugin, this.navigationInfo);
            Logger.Info("Started  plugin <=: " + this.modelPlugin.FullName);

            this.plugin = mobilePlugin;
            // plugin has just become non-null, so the Unlock command must check CanExecute again.
            this.UnlockCommand.NotifyCanExecuteChanged();
            this.PluginContent = mobilePlugin.CurrentView as View;

            // Applies the view's current access mode by hand before subscribing, so the flags are
            // right even if no AccessModeChanged event follows.
            Plugin_AccessModeChanged(mobilePlugin, mobilePlugin.CurrentView.AccessMode);

            mobilePlugin.UnwrittenDataChanged += this.Plugin_UnwrittenDataChanged;
            mobilePlugin.CurrentViewChanged += this.Plugin_CurrentViewChanged;
            mobilePlugin.AccessModeChanged += this.Plugin_AccessModeChanged;

            this.HasWriteButton = mobilePlugin.HasUnwrittenData;

            this.SetupToolbar(mobilePlugin?.CurrentView);

            this.HasFooter = mobilePlugin?.CurrentView?.HasFooter ?? false;
            started = true;

         }
         catch(Exception ex)
         {
            Logger.Error("Error opening plugin: ", ex);
         }
         finally
         {
            this.IsBusyLoading = false;
         }

         return started;
      }

      /// <summary>
      /// Returns at once without a plugin. If Close throws, the exception leaves the method after
      /// IsBusyLoading is cleared, and plugin keeps its value.
      /// </summary>
      public async Task ClosePlugin()
      {
         if(this.plugin is null)
         {
            return;
         }

         Logger.Info("Closing plugin =>: " + this.modelPlugin.FullName);
         var sessionService = DependencyService.Resolve<ISessionService>();
         this.IsBusyLoading = true;

         this.PluginContent = null;

         this.plugin.UnwrittenDataChanged -= this.Plugin_UnwrittenDataChanged;
         this.plugin.CurrentViewChanged -= this.Plugin_CurrentViewChanged;
         this.plugin.AccessModeChanged -= this.Plugin_AccessModeChanged;

         this.HasWriteButton = false;
         // The flags are reset by calling the handler directly with Full. This still reads
         // plugin.CurrentView, so the plugin must not be nulled before this call.
         this.Plugin_AccessModeChanged(this.plugin, PluginAccessMode.Full);
         this.InitToolbar(DependencyService.Resolve<ToolbarConfigFactory>());

         try
         {
            await this.plugin.Close();

            this.plugin = null;
            this.UnlockCommand.NotifyCanExecuteChanged();
         }
         finally
         {
            this.IsBusyLoading = false;
         }
      }

      /// <summary>
      /// Only sets the title on the factory's default plugin toolbar; it does not assign
      /// ToolbarConfig.
      /// </summary>
      private void InitToolbar(ToolbarConfigFactory toolbarFactory)
      {
         toolbarFactory.GetDefaultPluginToolbar().Title = this.pageTitle;
      }

      /// <summary>
      /// Uses the view's own toolbar config, or the factory default when the view or its config is
      /// null. Only a missing title or menu command is filled in, so values the plugin set are
      /// kept, and the filled-in command resolves the navigation service when it runs.
      /// </summary>
      private void SetupToolbar(IMobileView currentPluginView)
      {
         var toolbar = currentPluginView?.ToolbarConfig;
         if(toolbar == null)
         {
            toolbar = DependencyService.Resolve<ToolbarConfigFactory>().GetDefaultPluginToolbar();
         }

         toolbar.Title ??= this.pageTitle;
         toolbar.MenuItem.Command ??= new Command(() =>
         {
            DependencyService.Resolve<INavigationService>()?.OpenDrawer();
         });

         this.ToolbarConfig = toolbar;
      }

      /// <summary>
      /// IsReadOnly is true only for access-mode-aware views whose mode is BLE read-only or
      /// WAA-locked, while IsWaaLocked follows the mode whether or not the view is aware. For
      /// example, a view that is not aware under a WAA-locked mode gets IsReadOnly false and
      /// IsWaaLocked true.
      /// </summary>
      private void Plugin_AccessModeChanged(object sender, PluginAccessMode accessMode)
      {
         var plugin = sender as IMobilePlugin;
         this.IsReadOnly = plugin.CurrentView.AccessModeAware && (accessMode.IsBleReadOnly() || accessMode.IsWaaLocked());
         this.IsWaaLocked = accessMode.IsWaaLocked();
      }

      /// <summary>
      /// Takes the access mode from the new view's own AccessMode and applies the same rule as
      /// Plugin_AccessModeChanged.
      /// </summary>
      private void Plugin_CurrentViewChanged(object sender, EventArgs e)
      {
         var currentPluginView = (sender as IMobilePlugin)?.CurrentView;
         this.SetupToolbar(currentPluginView);
         this.PluginContent = currentPluginView as View;
         this.HasFooter = currentPluginView.HasFooter;
         this.IsReadOnly = currentPluginView.AccessModeAware && (currentPluginView.AccessMode.IsBleReadOnly() || currentPluginView.AccessMode.IsWaaLocked());
         this.IsWaaLocked = currentPluginView.AccessMode.IsWaaLocked();
      }

      private void Plugin_UnwrittenDataChanged(object sender, bool hasUnwrittenData)
      {
         this.HasWriteButton = hasUnwrittenData;
      }

      private bool hasFooter;
      public bool HasFooter
      {
         get => this.hasFooter;
         set => this.SetProperty(ref this.hasFooter, value);
      }

      /// <summary>
      /// Both lock flags start true, so before any plugin reports its mode the page acts as
      /// read-only and WAA-locked, and the write button stays hidden.
      /// </summary>
      private bool isWaaLocked = true;
      public bool IsWaaLocked
      {
         get => this.isWaaLocked;
         set
         {
            this.SetProperty(ref this.isWaaLocked, value);
            // IsWriteButtonVisible is computed from this flag, so it is notified on every set.
            this.RaisePropertyChanged(nameof(this.IsWriteButtonVisible));
         }
      }

      private bool isReadOnly = true;
      public bool IsReadOnly
      {
         get => this.isReadOnly;
         set => this.SetProperty(ref this.isReadOnly, value);
      }

      private bool CanExecute => this.plugin is not null;

      // A failing unlock is passed to the task scheduler instead of escaping the command.
      [RelayCommand(AllowConcurrentExecutions = false, CanExecute = nameof(CanExecute), FlowExceptionsToTaskScheduler = true)]
      private Task Unlock() => this.plugin.Unlock();

      public string WriteToDeviceText { get; }

      /// <summary>
      /// Visible only with unwritten data and no WAA lock. For example, HasWriteButton true with
      /// IsWaaLocked true gives false.
      /// </summary>
      public bool IsWriteButtonVisible => this.HasWriteButton && !this.IsWaaLocked;

      private bool hasWriteButton;
      public bool HasWriteButton
      {
         get => this.hasWriteButton;
         set => this.SetProperty(ref this.hasWriteButton, value, nameof(this.IsWriteButtonVisible));
      }

      private ICommand writeDataCommand;
      public ICommand WriteDataToDeviceCommand =>
         this.writeDataCommand ??= new AsyncRelayCommand(async () =>
      {
         try
         {
            // A failing vibration is only logged as a warning, and the save still runs.
            Vibration.Default.Vibrate(TimeSpan.FromMilliseconds(50));
         }
         catch(Exception)
         {
            Logger.Warn("Haptic feedback issue");
         }

         await this.plugin.SaveUnwrittenDataAsync();
      });

      private View crtPluginView;
      public View PluginContent
      {
         get => this.crtPluginView;
         private set => this.SetProperty(ref this.crtPluginView, value);
      }

      /// <summary>
      /// Starts true, so the page shows as loading until StartPlugin ends.
      /// </summary>
      private bool busyLoading = true;
      public bool IsBusyLoading
      {
         get => this.busyLoading;
         private set => this.SetProperty(ref this.busyLoading, value);
      }

      /// <summary>
      /// Without a plugin the result is IsBusyLoading, so a back press during a start or close
      /// returns true. Otherwise the plugin's own answer to the full-rewind request is returned.
      /// </summary>
      internal async Task<bool> OnBackPressedAsync(bool requestFullRewind)
      {
         if(this.plugin is null)
         {
            return this.IsBusyLoading;
         }

         return await this.plugin.OnBackPressedAsync(requestFullRewind);
      }
   }
}

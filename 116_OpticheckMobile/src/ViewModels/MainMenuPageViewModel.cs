/*
 * Drives the side menu: a header with device image, name, NE107 status, access role and read-only
 * flag, and a list of menu items that switches between an offline menu and an online menu loaded
 * in the background. OnStart subscribes to the main service's online-state changes and menu
 * changes and attaches to the event manager for access-role, NE107 status and Bluetooth read-only
 * events. OnExit removes the first two subscriptions and disposes the event manager, so the two
 * calls belong together. Going online refreshes the header from the session service before the
 * online menu is requested, while going offline only swaps the menu. Each command handler clears
 * IsPresented before it navigates or disconnects.
 */
#nullable disable
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.NE107;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Contracts;
using HMI.Runtime.Mobile.Services;
using Microsoft.Extensions.Options;
using Microsoft.Maui.ApplicationModel;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Lib.Utils;
using OpticheckMobile.Internationalization;
using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.ViewModels.Menu;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Timer = System.Timers.Timer;

namespace OpticheckMobile.ViewModels
{
   internal class MainMenuPageViewModel: BasePageViewModel
   {
      private readonly MainService mainService;
      private readonly MenuService menuService;
      private readonly IAppOptions appOptions;
      private readonly ISessionService sessionService;
      private readonly INavigationService navigationService;
      private readonly LocalizationService localization;
      private readonly EventManager eventManager;
      /// <summary>
      /// Turns an NE107 category mask into the icon shown beside the status text in the header.
      /// </summary>
      private readonly DeviceStatusIconResolver statusIconResolver;

      /// <summary>
      /// Holds the last online menu load. UpdateMenuItems starts a new load only when this is null
      /// or completed, so online requests made while a load is running share that load.
      /// </summary>
      private Task updateTask;

      /// <summary>
      /// This is the mode last requested from UpdateMenuItems. A finished online load is only
      /// shown while it is still true.
      /// </summary>
      private volatile bool menuOnline;

      public MainMenuPageViewModel(
            MainService mainService, MenuService menuService,
            IAppOptions appOptions,
            ISessionService sessionService,
            INavigationService navigationService,
            LocalizationService localization,
            EventManager eventManager,
            DeviceStatusIconResolver statusIconResolver)
      {
         this.mainService = mainService ?? throw new ArgumentNullException(nameof(mainService));
         this.menuService = menuService ?? throw new ArgumentNullException(nameof(menuService));
         this.appOptions = appOptions ?? throw new ArgumentNullException(nameof(appOptions));
         this.sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
         this.navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
         this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
         this.eventManager = eventManager ?? throw new ArgumentNullException(nameof(eventManager));
         this.statusIconResolver = statusIconResolver ?? throw new ArgumentNullException(nameof(statusIconResolver));

         // The menu button of this page's toolbar pops the navigation stack.
         ToolbarConfig.MenuItem.Command = new AsyncRelayCommand(() => this.navigationService.PopAsync());

         // The menu starts in offline mode, so MenuItems already holds the offline list before
         // OnStart subscribes to any event.
         this.UpdateMenuItems(false);
      }

      #region View content properties
      public Internationalization.OpticheckMobileTexts Texts => this.localization.Texts;
      /// <summary>
      /// Read from the app options on each access; it is also the can-execute condition of
      /// NavigateToMainPageCommand.
      /// </summary>
      public bool AllowMenuHeaderNavigation => this.appOptions.AllowMenuHeaderNavigation;
      public bool ShowAccessRoleMenuHeader => this.appOptions.ShowAccessRoleMenuHeader;
      public bool ShowDeviceStatusMenuHeader => this.appOptions.ShowDeviceStatusMenuHeader;

      private bool isPresented;
      /// <summary>
      /// HandleBackPress reads this to decide whether a back press only closes the menu, and every
      /// command handler sets it to false first.
      /// </summary>
      public bool IsPresented
      {
         get => this.isPresented;
         set => this.SetProperty(ref this.isPresented, value);
      }

      private bool isOnline;
      /// <summary>
      /// OnOnlineStateChanged sets this after updating the header and menu. OnMenuChanged and
      /// OnAccessRoleInfoChanged read it to choose between the online and offline menu.
      /// </summary>
      public bool IsOnline
      {
         get => this.isOnline;
         set => this.SetProperty(ref this.isOnline, value);
      }

      private bool isReadOnlyMode;
      public bool IsReadOnlyMode
      {
         get => this.isReadOnlyMode;
         set => this.SetProperty(ref this.isReadOnlyMode, value);
      }

      private ImageSource deviceImage;
      public ImageSource DeviceImage
      {
         get => this.deviceImage;
         set => this.SetProperty(ref this.deviceImage, value);
      }

      private ImageSource deviceStatusIcon;
      public ImageSource DeviceStatusIcon
      {
         get => this.deviceStatusIcon;
         set => this.SetProperty(ref this.deviceStatusIcon, value);
      }

      private string deviceName;
      public string DeviceName
      {
         get => this.deviceName;
         set => this.SetProperty(ref this.deviceName, value);
      }

      private string deviceStatus;
      public string DeviceStatus
      {
         get => this.deviceStatus;
         set => this.SetProperty(ref this.deviceStatus, value);
      }

      private string accessRole;
      public string AccessRole
      {
         get => this.accessRole;
         set => this.SetProperty(ref this.accessRole, value);
      }

      private IEnumerable<BaseMenuItem> menuItems;
      public IEnumerable<BaseMenuItem> MenuItems
      {
         get => this.menuItems;
         set => this.SetProperty(ref this.menuItems, value);
      }
      #endregion

      #region Commands
      private ICommand navigateToRootPageCommand;
      /// <summary>
      /// Each command is created on first access and cached in its backing field, so the view gets
      /// the same instance on every read.
      /// </summary>
      public ICommand NavigateToRootPageCommand => this.navigateToRootPageCommand ??= new AsyncRelayCommand(this.NavigateToRootPage);
      private ICommand navigateToMainPageCommand;
      public ICommand NavigateToMainPageCommand => this.navigateToMainPageCommand ??= new AsyncRelayCommand(
                                                                                            this.NavigateToMainPage,
                                                                                            () => this.AllowMenuHeaderNavigation);

      private ICommand navigateToMenuItemCommand;
      public ICommand NavigateToMenuItemCommand => this.navigateToMenuItemCommand ??= new AsyncRelayCommand<BaseMenuItem>(this.NavigateToMenuItem);

      private ICommand disconnectCommand;
      public ICommand DisconnectCommand => this.disconnectCommand ??= new AsyncRelayCommand(this.Disconnect);

      #endregion
      /// <summary>
      /// Calling this twice without OnExit in between adds each event handler twice, and every menu
      /// or online-state event is then handled twice.
      /// </summary>
      public void OnStart()
      {
         this.mainService.OnlineStateChanged += this.OnOnlineStateChanged;
         this.menuService.MenuChanged += this.OnMenuChanged;
         this.eventManager.Attach(this);
      }

      public void OnExit()
      {
         this.mainService.OnlineStateChanged -= this.OnOnlineStateChanged;
         this.menuService.MenuChanged -= this.OnMenuChanged;
         this.eventManager.Dispose();
      }

      /// <summary>
      /// Mask of the category last shown in the header. It is null until the first status update,
      /// so the first raised category always sets the icon and text.
      /// </summary>
      private ulong? lastCategoryMask;

      /// <summary>
      /// The base class decides first. If it does not handle the back press, an open menu handles
      /// it by closing; otherwise false is returned and the caller handles it.
      /// </summary>
      internal async override Task<bool> HandleBackPress()
      {
         if(await base.HandleBackPress())
         {
            return true;
         }
         if(this.IsPresented)
         {
            this.IsPresented = false;
            return true;
         }
         return false;
      }

      #region Command handlers
      private Task NavigateToRootPage()
      {
         this.IsPresented = false;
         return this.navigationService.GoToRootPage();
      }

      private Task NavigateToMainPage()
      {
         this.IsPresented = false;
         return this.navigationService.GoToMainPage();
      }

      private Task NavigateToMenuItem(BaseMenuItem menuItem)
      {
         this.IsPresented = false;
         // Passes the tapped item straight on; the three flags are the same for every item.
         return this.navigationService.OpenDeviceMenuItem(menuItem, true, false, true);
      }

      private Task Disconnect()
      {
         this.IsPresented = false;
         return this.mainService.DisconnectAndUnloadModel();
      }

      #endregion

      #region Event handlers
      /// <summary>
      /// When online, the header is refreshed from the session service's current data before the
      /// online menu load starts. IsOnline is assigned last, so during these updates it still holds
      /// the previous state.
      /// </summary>
      private void OnOnlineStateChanged(bool online)
      {
         if(online)
         {
            this.UpdateDeviceInfo();
            this.UpdateDeviceStatus(this.sessionService.StatusData);
            this.UpdateAccessRole(this.sessionService.AccessRoleInfo);
            this.UpdateReadOnlyMode(this.sessionService.IsBluetoothReadOnlyMode);

            this.UpdateMenuItems(true);
         }
         else
         {
            this.UpdateMenuItems(false);
         }
         this.IsOnline = online;
      }

      /// <summary>
      /// Rebuilds the menu in the current mode. When online and a load is already running, this
      /// changes nothing, because UpdateMenuItems skips while updateTask is incomplete.
      /// </summary>
      private void OnMenuChanged()
      {
         this.UpdateMenuItems(this.IsOnline);
      }

      [EventSubscription(typeof(AccessRoleReadEvent))]
      public void OnAccessRoleInfoChanged(IAccessRoleInfo accessRoleInfo)
      {
         this.UpdateAccessRole(accessRoleInfo);
         this.UpdateMenuItems(this.IsOnline);
      }

      [EventSubscription(typeof(NE107StatusAvailableEvent))]
      public void OnStatusDataChanged(NE107StatusInformation statusInformation)
      {
         this.UpdateDeviceStatus(statusInformation.Info);
      }

      [EventSubscription(typeof(BluetoothReadOnlyModeChangedEvent))]
      public void OnBluetoothReadOnlyModeChange(bool isBluetoothReadOnlyMode)
      {
         this.UpdateReadOnlyMode(isBluetoothReadOnlyMode);
      }
      #endregion

      #region UI helpers
      /// <summary>
      /// Keeps the previous image and name when there is no session device info. The stream lambda
      /// reads SessionDeviceInfo again whenever the image source opens it, not at this call.
      /// </summary>
      private void UpdateDeviceInfo()
      {
         if(this.sessionService.SessionDeviceInfo != null)
         {
            this.DeviceImage = ImageSource.FromStream(() => this.sessionService.SessionDeviceInfo.Image);
            this.DeviceName = this.sessionService.SessionDeviceInfo.Name;
         }
      }

      /// <summary>
      /// Shows the first category returned by GetRaisedCategories(true). Icon and label change only
      /// when that category's mask differs from lastCategoryMask; if two status events raise the
      /// same mask, the second one changes nothing, even if its label text differs.
      /// </summary>
      private void UpdateDeviceStatus(StatusInfo statusData)
      {
         var category = statusData
                              .GetRaisedCategories(true)
                              .FirstOrDefault();
         if(category != null)
         {
            if(category.Mask != this.lastCategoryMask)
            {
               // The mask is cast to byte before it becomes an NE107DeviceStatus, so only its low
               // eight bits choose the icon.
               this.DeviceStatusIcon = this.statusIconResolver.StatusIconFromCategoryMask((NE107DeviceStatus)(byte)category.Mask, true);
               this.DeviceStatus = category.Label.Value;
               this.lastCategoryMask = category.Mask;
            }
         }
         else
         {
            this.DeviceStatusIcon = this.statusIconResolver.StatusIconFromCategoryMask(NE107DeviceStatus.Information, true);
            this.DeviceStatus = this.Texts.drawer_menu_namur_status_ok.Value;
            // Storing the Information value means a later raised category with that same mask does
            // not redraw the header, while any other mask does.
            this.lastCategoryMask = (ulong)NE107DeviceStatus.Information;
         }
      }

      /// <summary>
      /// AccessRole is assigned only when the new name differs from the one shown.
      /// </summary>
      private void UpdateAccessRole(IAccessRoleInfo accessRoleInfo)
      {
         if(this.AccessRole != accessRoleInfo.Name.Value)
         {
            this.AccessRole = accessRoleInfo.Name.Value;
         }
      }

      private void UpdateReadOnlyMode(bool isBluetoothReadOnlyMode)
      {
         if(isBluetoothReadOnlyMode != this.IsReadOnlyMode)
         {
            this.IsReadOnlyMode = isBluetoothReadOnlyMode;
         }
      }

      /// <summary>
      /// menuOnline is written first, so a running load sees the newest mode when it finishes.
      /// Online then offline before the load ends: the offline list appears at once and the online
      /// result is dropped. Online, offline, then online again while the first load still runs: no
      /// second load starts, and the first load's result is shown.
      /// </summary>
      private void UpdateMenuItems(bool online)
      {
         this.menuOnline = online;
         if(online)
         {
            // A faulted load also counts as completed, so after a failure the next online request
            // starts a new load.
            if(this.updateTask == null || this.updateTask.IsCompleted)
            {
                // The menu is loaded on a thread-pool thread, and MenuItems is assigned on the UI
                // thread.
                this.updateTask = Task.Run(async () =>
                {
                   var items = await this.menuService.GetOnlineMenu();
                   MainThread.BeginInvokeOnMainThread(() =>
                   {
                      // Checked again on the UI thread, because the mode may have changed while
                      // the menu was loading.
                      if(this.menuOnline)
                      {
                         this.MenuItems = items;
                      }
                   });
                });
            }
            return;
         }
         // The offline menu is built synchronously. An online load still in flight does not
         // replace it once it finishes.
         this.MenuItems = this.menuService.GetOfflineMenu();
      }
      #endregion
   }
}

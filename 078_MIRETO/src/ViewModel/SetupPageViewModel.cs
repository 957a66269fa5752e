/*
 * View model for one setup page built from a menu node: it lists the node's children, reads their
 * device parameters on refresh, shows a write button while edits are pending, writes them back and
 * reacts to access-role and device-state changes. The constructor subscribes to item and
 * device-transaction events, and Dispose, reached through HandleBackPress, removes them and resets
 * unwritten values. Tapping a sub-node creates a child instance with this one as parent, so
 * visibility is checked up the whole chain. A cancelUpdate flag, set on navigation away and
 * cleared in OnViewAppearing, silences progress, item updates and list notifications from this
 * instance in between. Refreshes are requested by setting IsRefreshing, and ExecuteRefresh clears
 * it when done.
 */
#region --- Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DeviceIdentificationService.Contract.ServiceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Services;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using HMI.Runtime.DeviceModel.Communication;
using HMI.Runtime.DeviceModel.Communication.Transactions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using MIRETO.ViewModels.Base;
using MIRETO.ViewModels.Menu;
using MIRETO.Views;
using MIRETO.Localization;

#endregion

namespace MIRETO.ViewModel
{
    /// <summary>
    /// Registered as a write-lock observer only while a parameter page is on screen, so
    /// AccessRoleChanged reaches it only then.
    /// </summary>
    public class SetupPageViewModel : BasePageViewModel, IDisposable, IWriteLockStatusObserver
    {
        /// <summary>
        /// Resource key looked up at runtime and formatted with the new role's name as the first
        /// argument.
        /// </summary>
        private const string AccessRoleChangedMessage = "access_role_changed";
        /// <summary>
        /// Milliseconds the render timer waits after a Valid change; each new change restarts the
        /// wait, so a burst of changes within 500 ms produces one Items notification.
        /// </summary>
        private const int NotificationDelay = 500;
        /// <summary>
        /// While true, progress, item updates and Items notifications are skipped; only
        /// OnViewAppearing clears it.
        /// </summary>
        private bool cancelUpdate;
        private bool viewOnScreen;
        private bool isBusy;
        private bool isRefreshing;
        private readonly IEnumerable<IModelMenuItem> allItems = Enumerable.Empty<IModelMenuItem>();
        /// <summary>
        /// Starts as read-only until the first refresh reads the real Bluetooth mode.
        /// </summary>
        private bool crtBTReadOnlyMode = true;
        private IAccessRoleInfo crtAccessRoleInfo;
        /// <summary>
        /// Created stopped and armed only by Change in Item_ItemChanged; its callback runs on a
        /// pool thread, which is why NotifyItemsUpdated marshals to the main thread.
        /// </summary>
        private readonly Timer pageRenderDelayer;
        private readonly SetupPageViewModel parentVm;
        private readonly NodeMenuItem menu;
        private readonly DeviceTransactionService deviceTransactionService;
        private readonly LocalizationService localization;
        /// <summary>
        /// True when no child is a parameter item, including a node with no children; such pages
        /// skip device reads and write-lock registration.
        /// </summary>
        private readonly bool isMenuPage;

        /// <summary>
        /// Create new instance
        /// </summary>
        /// <param name="menu">Menu item node containing this page setup</param>
        /// <param name="localization">Localization service</param>
        /// <param name="parentVm">Parent setup page view model</param>
        public SetupPageViewModel(NodeMenuItem menu, LocalizationService localization, SetupPageViewModel parentVm = null)
        {
            this.menu = menu ?? throw new ArgumentNullException(nameof(menu));
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            this.parentVm = parentVm;

            isMenuPage = !menu.Children.Any(item => item is BaseParameterItem);

            deviceTransactionService = DependencyService.Resolve<DeviceTransactionService>();
            // Removed again in Dispose; until then each device state change schedules a delayed
            // refresh.
            deviceTransactionService.DeviceStateChanged += DeviceTransactionService_DeviceStateChanged;

            // Only the root gets the menu button and configuration title; child pages get a back
            // button and their title from ExecuteItemTapped.
            SetupToolbar(this.parentVm == null);

            // node items first, parameter items after
            allItems = menu.Children.OrderByDescending(item => item is NodeMenuItem).Cast<IModelMenuItem>().ToList();

            // The same list is walked in Dispose to unsubscribe, so each item has one handler per
            // page instance.
            foreach (var mi in allItems)
            {
                mi.ItemChanged += Item_ItemChanged;
            }

            // The unlockTask check ignores taps while an unlock runs; unlockItem is only set as a
            // side effect of reading UnlockNeeded, so until that getter finds a locked item the
            // command does nothing.
            UnlockCommand = new Command(async _ =>
            {
                if (unlockTask != null) return;

                if (unlockItem == null)
                    return;

                unlockTask = unlockItem.Unlock();

                await unlockTask;

                unlockTask = null;
            });

            // create delayer
            pageRenderDelayer = new Timer(_ =>
            {
                NotifyItemsUpdated();
            }, null, Timeout.Infinite, Timeout.Infinite);
        }

        private void SetupToolbar(bool isRoot)
        {
            ToolbarConfig.NavigationButton = isRoot ? HMI.Controls.Xamarin.Controls.Toolbar.NavigationButtonType.Menu : HMI.Controls.Xamarin.Controls.Toolbar.NavigationButtonType.Back;
            if (isRoot)
                ToolbarConfig.TitleText = localization.Texts.title_configuration.Value;
        }

        /// <summary>
        /// False when the menu node is marked invalid or any ancestor page is not visible; used to
        /// close pages that a role change has hidden.
        /// </summary>
        public bool IsVisible => !(menu?.IsValid==false) && (parentVm == null || parentVm.IsVisible);

        #region --- Page handling ---

        internal void OnViewAppearing()
        {
            viewOnScreen = true;

            // A page that became invisible while covered is popped as soon as it reappears,
            // instead of being refreshed.
            if (!IsVisible)
            {
                Device.BeginInvokeOnMainThread( async() =>
                {
                    await DependencyService.Resolve<INavigationService>().PopAsync();
                });

                return;
            }

            // Cleared here so a page returning from a child page resumes its updates.
            cancelUpdate = false;

            // A menu page has nothing to read, so only the list is re-evaluated.
            if (isMenuPage)
            {
                NotifyItemsUpdated();
                return;
            }

            // find Write Lock service 
            using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockStatusService>(out var writeLockStatusService))
            {
                if(writeLockStatusService != null)
                    writeLockStatusService.RegisterObserver(this);
            }

            // Triggers the refresh instead of calling ExecuteRefresh directly.
            IsRefreshing = true;
        }

        internal void OnViewDissapearing()
        {
            viewOnScreen = false;

            using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockStatusService>(out var writeLockStatusService))
            {
                if(writeLockStatusService != null)
                    writeLockStatusService.RemoveObserver(this);
            }
        }

        public bool IsBusy
        {
            get => isBusy;
            set => SetProperty(ref isBusy, value);
        }

        /// <summary>
        /// Menu child elements
        /// </summary>
        public IEnumerable<IModelMenuItem> Items => allItems?.Where(item => item!=null && item.IsValid);

        /// <summary>
        /// Page listview IsRefreshing property
        /// </summary>
        public bool IsRefreshing
        {
            get => isRefreshing;
            set => SetProperty(ref isRefreshing, value);
        }

        IAsyncCommand refreshCommand;

        /// <summary>
        /// Page refresh command, called whenever read is needed to update items
        /// </summary>
        public IAsyncCommand RefreshCommand => 
            refreshCommand ?? (refreshCommand = new AsyncCommand(ExecuteRefresh));

        /// <summary>
        /// Refresh command execution. Read pending parameter is available and 
        /// update all items on current page
        /// </summary>
        /// <returns>Task describing operation status</returns>
        private async Task ExecuteRefresh()
        {
            // The flag still clears IsRefreshing so the refresh indicator stops even when the read
            // is skipped.
            if (cancelUpdate)
            {
                IsRefreshing = false;
                return;
            }

            // read and set data to pending items
            var itemsToRead = allItems?.OfType<BaseParameterItem>().Select(p => p.Parameter).ToList();
            if (itemsToRead!=null && itemsToRead.Any())
            {
                // get access to info
                crtAccessRoleInfo = await GetCurrentAccessRole();
                crtBTReadOnlyMode = await BluetoothInReadOnlyMode(false);

                // start new read process
                ResetProgress();
                await deviceTransactionService.StartTransaction(TransactionType.Read, itemsToRead, progress =>
                {
                    UpdateProgress(progress);
                });
                FinishProgress();

                // Items are updated only after the whole read transaction has completed.
                UpdateItems(allItems.OfType<BaseParameterItem>());
            }

            // Runs for pages without parameters as well, so the list is always re-evaluated once
            // per refresh.
            NotifyItemsUpdated();

            IsRefreshing = false;
        }

        /// <summary>
        /// Update the specified parameter items
        /// </summary>
        /// <param name="items">Parameter items</param>
        private void UpdateItems(IEnumerable<BaseParameterItem> items)
        {
            // Also skipped when cancelUpdate is set, so items of a page that is being left keep
            // their last state.
            if (cancelUpdate || items == null || !items.Any())
                return;

            foreach (var item in items)
            {
                item.Update(crtAccessRoleInfo, crtBTReadOnlyMode);
            }
        }

        /// <summary>
        /// Safely notify UI that parameters have been updated
        /// </summary>
        private void NotifyItemsUpdated()
        {
            if(cancelUpdate)
                return;

            // On the main thread the notification is raised at once; from timer or pool threads it
            // is posted instead.
            if (MainThread.IsMainThread)
            {
                RaisePropertyChanged(nameof(Items));
                return;
            }

            MainThread.BeginInvokeOnMainThread(() => RaisePropertyChanged(nameof(Items)));
        }

        /// <summary>
        /// Read BT access mode
        /// </summary>
        /// <param name="forceUpdate">If set forces update of BT service state</param>
        /// <returns>True if BT service is in read only mode</returns>
        private async Task<bool> BluetoothInReadOnlyMode(bool forceUpdate)
        {
            // A missing service ends in the log line and false, the same value as "not read-only".
            using (DependencyService.Resolve<IServiceManager>().Get<IBleDeviceInfo>(out var service))
            {
                if (service != null)
                    return await service.InBluetoothReadOnlyMode(forceUpdate);
            }
            // failed to access service
            Logger.Error("SetupPageViewModel - Failed to determine BT access mode!");
            return false;
        }

        /// <summary>
        /// Obtain the current access role info
        /// </summary>
        /// <returns>Read access role info structure</returns>
        private async Task<IAccessRoleInfo> GetCurrentAccessRole()
        {
            using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockStatusService>(out var writeLockStatusService))
            {
                if (writeLockStatusService!=null)
                {
                    var (opResult, result) = await writeLockStatusService.GetCurrentAccessRoleInfo();
                    if (opResult.Status == OperationStatus.Success)
                        return result;
                }
            }
            // failed to access service
            Logger.Error("SetupPageViewModel - Failed to read current access role info");
            // Reached when the service is missing or the call fails; the null role is then passed
            // to each item's Update.
            return null;
        }

        /// <summary>
        /// Safely updates UI about device transactions progress
        /// </summary>
        /// <param name="progress">Transaction progress parameters</param>
        private void UpdateProgress(CommunicationProgressEventArgs progress)
        {
            if(cancelUpdate)
                return;

            // Index is zero-based, hence the +1: with OverallTransactions 4, index 0 gives 0.25
            // and index 3 gives 1.0.
            var progressValue = (double)(progress.CurrentTransactionIdx + 1) / progress.OverallTransactions;
            Device.BeginInvokeOnMainThread(() => ToolbarConfig.ProgressValue = progressValue);
        }

        /// <summary>
        /// Safely updates UI about device transactions completed state
        /// </summary>
        private void FinishProgress()
        {
            if(cancelUpdate)
                return;

            Device.BeginInvokeOnMainThread(() => ToolbarConfig.ProgressValue = 1);
        }

        /// <summary>
        /// Safely reset UI progress indicator
        /// </summary>
        private void ResetProgress()
        {
            if(cancelUpdate)
                return;

            Device.BeginInvokeOnMainThread(() => ToolbarConfig.ProgressValue = 0);
        }

        #endregion

        #region --- Unlock handling ---

        private Task unlockTask;
        private BaseParameterItem unlockItem;

        /// <summary>
        /// Check if any item requires unlocking to become readable
        /// </summary>
        public bool UnlockNeeded
        {
            get
            {
                // Among items in Valid state, only the one with the highest RequiredAccessWrite is
                // checked; e.g. with values 1 and 3 the item with 3 decides whether unlocking is
                // needed.
                var lockedItem = allItems.OfType<BaseParameterItem>()
                        .Where(p => p.State == ItemState.Valid)
                        .OrderByDescending(p => p.Parameter.RequiredAccessWrite)
                        .FirstOrDefault();

                if (lockedItem?.IsLocked == true)
                {
                    // Stored for UnlockCommand; it is not cleared when the getter returns false.
                    unlockItem = lockedItem;
                    return true;
                }

                return false;
            }
        }

        public ICommand UnlockCommand { get; set; }

        #endregion

        #region --- Write handling ---

        private bool writeButtonVisible;

        /// <summary>
        /// Visibility of write button. Must be refreshable
        /// </summary>
        public bool WriteButtonVisible
        {
            // Reading this getter also evaluates UnlockNeeded, so it stays hidden while an unlock
            // is required even with pending edits.
            get => writeButtonVisible && !UnlockNeeded;
            set => SetProperty(ref writeButtonVisible, value);
        }

        private ICommand writeCommand;

        public ICommand WriteCommand =>
            writeCommand ?? (writeCommand = new Command(async () =>
            {
                try
                {
                    // A failing vibration is only logged, so the write still runs.
                    Vibration.Vibrate(TimeSpan.FromMilliseconds(50));
                }
                catch (Exception)
                {
                    Logger.Warn("Haptic feedback issue");
                }

                await WritePendingData();
            }));

        private async Task WritePendingData()
        {
            // prepare write process
            ResetProgress();
            IsBusy = true;

            // collect all edited parameters
            var editedParameters = allItems.OfType<BaseParameterItem>().Where(p => p.State == ItemState.Valid)
                .Select(p => p.Parameter)
                .ToList();

            // if any parameters are edited, write them on device
            if (editedParameters!=null && editedParameters.Any())
            {
                // reset invalid parameters
                foreach (var invalidParam in editedParameters.Where(p => !p.Valid).ToList())
                {
                    // Parameters whose value is not valid are reset from the device source but
                    // stay in the list, so they are written with that value.
                    invalidParam.ResetValue(ValueSource.Device);
                }

                // write all collected parameters to the device
                var writeResult = await deviceTransactionService.StartTransaction(TransactionType.Write, editedParameters, progress =>
                {
                    UpdateProgress(progress);
                });

                // write transaction completed, update views
                FinishProgress();

                // check write result and inform UI to present the result
                if (writeResult!=null)
                {
                    await OnWriteFinished(writeResult.Success, editedParameters);
                }
            }

            IsBusy = false;
        }

        private async Task OnWriteFinished(bool result, IEnumerable<ITransmittable> writtenItems)
        {
            if (result)
            {
                // Forced check, since a successful write may have changed the Bluetooth mode;
                // items are updated only if the mode actually differs from the cached one.
                var crtBTState = await BluetoothInReadOnlyMode(true);
                if (crtBTState != crtBTReadOnlyMode)
                {
                    crtBTReadOnlyMode = crtBTState;
                    UpdateItems(allItems?.OfType<BaseParameterItem>());
                }

                var notificationService = DependencyService.Resolve<INotificationService>();
                notificationService.ShowNotification(localization.Texts.ALERT_WRITE_FINISHED.Value, NotificationLevel.Info);
            }
            else
            {
                var notificationService = DependencyService.Resolve<INotificationService>();
                notificationService.ShowNotification(localization.Texts.ALERT_OPERATION_FAILED.Value, NotificationLevel.Error);

                // data is invalid, read it again
                await DependencyService.Resolve<DeviceTransactionService>().StartTransaction(TransactionType.Read, writtenItems, progress =>
                {
                    UpdateProgress(progress);
                });
                FinishProgress();
            }

            NotifyItemsUpdated();
        }
        
        #endregion
        
        #region --- Event handling ---
        
        private void DeviceTransactionService_DeviceStateChanged(object sender, EventArgs e)
        {
            // Waits two seconds before setting IsRefreshing on the main thread; this runs for any
            // instance still subscribed, whether or not its view is shown.
            Task.Run(async () =>
            {
                await Task.Delay(2000);

                Device.BeginInvokeOnMainThread(() =>
                {
                    IsRefreshing = true;
                });
            });
        }

        private void Item_ItemChanged(object sender, ItemChangedEventArgs e)
        {
            // Changes while the page is off screen are ignored; OnViewAppearing refreshes the list
            // anyway.
            if (viewOnScreen)
            {
                // notify only if valid state has changed
                if (e.ChangedAttributes.Contains(nameof(IBasicModelItem.Valid)))
                    pageRenderDelayer.Change(NotificationDelay, Timeout.Infinite);

                // The button is shown while any visible parameter item holds an unwritten edit.
                WriteButtonVisible = Items.OfType<BaseParameterItem>().Any(p => p.IsModified);
            }
        }

        public Task AccessRoleChanged(IAccessRoleInfo role)
        {
            // The notification is shown before the visibility check, so it appears even when the
            // page is about to be closed.
            DependencyService.Resolve<INotificationService>()?.ShowNotificationAsync(string.Format(localization.Texts.GetResource(AccessRoleChangedMessage),role.Name));

            if (!IsVisible)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await DependencyService.Resolve<INavigationService>().PopAsync();
                });

                return Task.CompletedTask;
            }

            // Item updates are posted to the main thread, while the two property notifications
            // below run at once on the calling thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // update items states
                foreach (var item in allItems.OfType<BaseParameterItem>())
                {
                    // This overload receives only the new role, so the cached Bluetooth mode is
                    // not passed here.
                    item.Update(role);
                }
            });

            RaisePropertyChanged(nameof(WriteButtonVisible));
            RaisePropertyChanged(nameof(UnlockNeeded));

            return Task.CompletedTask;
        }

        #endregion

        #region --- Menu item handling ---

        IAsyncCommand<BaseMenuItem> itemTappedCmd;

        /// <summary>
        /// Menu item command, triggered when tapped
        /// </summary>
        public IAsyncCommand<BaseMenuItem> ItemTapped => itemTappedCmd ?? (itemTappedCmd = new AsyncCommand<BaseMenuItem>(ExecuteItemTapped,
            item => item is NodeMenuItem nodeItem && nodeItem.Children.Any() || item is PluginMenuItem, allowsMultipleExecutions: false));

        private async Task ExecuteItemTapped(BaseMenuItem item)
        {
            // Set for both branches, so this page stops updating while a child page or plugin is
            // open.
            cancelUpdate = true;

            if (item is NodeMenuItem nodeItem && nodeItem.Children.Any())
            {
                // Passing this as parent makes the child's IsVisible depend on this page.
                var subVm = new SetupPageViewModel(nodeItem, localization, this);
                subVm.ToolbarConfig.TitleText = item.Text;
                await DependencyService.Resolve<INavigationService>().PushAsync(new SetupPage(subVm), true, true);
                return;
            }

            if (item is PluginMenuItem pluginItem)
            {
                await DependencyService.Resolve<INavigationService>().OpenDeviceMenuItem(pluginItem, true, true);
            }
        }

        #endregion

        #region --- Back handling ---

        internal override async Task<bool> HandleBackPress()
        {
            // With pending edits the user chooses: Cancel keeps the page, Positive writes first,
            // Negative leaves and Dispose resets the edits.
            if (WriteButtonVisible)
            {
                var result = await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
                {
                    DialogTitle = localization.Texts.title_write_changes.Value,
                    PositiveButtonText = localization.Texts.action_positive.Value,
                    NegativeButtonText = localization.Texts.action_negative.Value,
                    CancelButtonText = localization.Texts.action_cancel.Value
                });

                if (result == PopupResult.Cancel)
                    return true;

                if (result == PopupResult.Positive)
                {
                    // write all pending data
                    await WritePendingData();
                }
            }

            cancelUpdate = true;
            Dispose();

            // False lets the navigation continue after the page has been disposed.
            return false;
        }

        public void Dispose()
        {
            // Unsubscribes the device-state handler and every item handler, then resets modified
            // parameters from the device source so unwritten changes are dropped.
            if(allItems == null)
                return;

            deviceTransactionService.DeviceStateChanged -= DeviceTransactionService_DeviceStateChanged;

            // release events and discard unwritten changes
            foreach (var item in allItems)
            {
                item.ItemChanged -= Item_ItemChanged;

                if (item is BaseParameterItem baseItem && baseItem.IsModified)
                    baseItem.Parameter.ResetValue(ValueSource.Device);
            }
        }

        #endregion
    }
}

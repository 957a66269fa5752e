/*
 * Drives one level of a setup menu tree. The constructor takes the node's children, with sub-nodes
 * first, and subscribes to their change events and to device state changes. When the view appears,
 * a menu-only page just re-raises Items, while a page with parameters attaches to the event
 * manager and sets IsRefreshing. ExecuteRefresh reads every parameter from the device, showing
 * progress in the toolbar, then updates the items with the session's access role and Bluetooth
 * read-only mode. Edits are written through WriteCommand, or on back press after a confirmation
 * popup. Tapping a node pushes a child view model linked through parentVm, and cancelUpdate
 * silences UI updates once the page is being left.
 */
using CommunityToolkit.Mvvm.Input;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.ParameterModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Runtime.DeviceModel.Communication;
using HMI.Runtime.DeviceModel.Communication.Transactions;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.ViewModels.Menu;
using OpticheckMobile.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using TransactionType = HMI.Runtime.DeviceModel.Communication.Transactions.TransactionType;

namespace OpticheckMobile.ViewModels.Setup
{
    public class SetupPageViewModel : BasePageViewModel, IDisposable
    {
        private const string AccessRoleChangedMessage = "access_role_changed";
        /// <summary>
        /// Milliseconds the render timer waits after a Valid change before Items is re-raised.
        /// </summary>
        private const int NotificationDelay = 500;
        /// <summary>
        /// Access role captured at the start of a refresh read and handed to each item's Update
        /// afterwards.
        /// </summary>
        private IAccessRoleInfo crtAccessRoleInfo;
        /// <summary>
        /// One-shot timer created disabled; each rearm in Item_ItemChanged pushes the fire time
        /// back, so a burst of Valid changes produces a single NotifyItemsUpdated.
        /// </summary>
        private readonly Timer pageRenderDelayer;
        private readonly SetupPageViewModel parentVm;
        private readonly NodeMenuItem menu;
        private readonly ISessionService sessionService;
        private readonly DeviceTransactionService deviceTransactionService;
        private readonly LocalizationService localization;
        private readonly bool isMenuPage;
        private readonly EventManager eventManager;
        /// <summary>
        /// True once navigation away has begun, whether by tapping into a child page or by back
        /// press; refresh, progress and notify methods then do nothing until OnViewAppearing clears
        /// it.
        /// </summary>
        private bool cancelUpdate;
        private bool viewOnScreen;
        private bool isBusy;
        private bool isRefreshing;
        private IAsyncRelayCommand refreshCommand;
        /// <summary>
        /// Non-null while an unlock is running, so repeated taps on the unlock command are ignored.
        /// </summary>
        private Task unlockTask;
        /// <summary>
        /// Assigned only by the UnlockNeeded getter, which must find a locked item before
        /// UnlockCommand can act.
        /// </summary>
        private BaseParameterItem unlockItem;
        private bool writeButtonVisible;
        private ICommand writeCommand;
        private AsyncRelayCommand<BaseMenuItem> itemTappedCmd;
        /// <summary>
        /// Assumed read-only until a refresh takes the real value from the session.
        /// </summary>
        private bool crtBTReadOnlyMode = true;
        private readonly IEnumerable<IModelMenuItem> allItems = Enumerable.Empty<IModelMenuItem>();

        public SetupPageViewModel(NodeMenuItem menu, LocalizationService localization, SetupPageViewModel parentVm = null)
        {
            this.menu = menu ?? throw new ArgumentNullException(nameof(menu));
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            this.parentVm = parentVm;

            // True when no child is a parameter, including when there are no children at all; such
            // pages never read from the device.
            isMenuPage = !menu.Children.Any(item => item is BaseParameterItem);

            sessionService = DependencyService.Resolve<ISessionService>();
            deviceTransactionService = DependencyService.Resolve<DeviceTransactionService>();
            deviceTransactionService.DeviceStateChanged += DeviceTransactionService_DeviceStateChanged;

            eventManager = DependencyService.Resolve<EventManager>();

            // Only the root page, which has no parent, gets the Home button and its title here;
            // child titles are set by the parent in ExecuteItemTapped.
            SetupToolbar(this.parentVm == null, menu.Text);

            // Sorting on a bool key in descending order puts NodeMenuItems first while keeping the
            // original order inside each group. ToList fixes the instances so Dispose unsubscribes
            // the same ones. Cast requires every child to implement IModelMenuItem.
            allItems = menu.Children.OrderByDescending(item => item is NodeMenuItem).Cast<IModelMenuItem>().ToList();
            foreach (var item in allItems)
                item.ItemChanged += Item_ItemChanged;

            UnlockCommand = new Command(async (param) =>
            {
                if (unlockTask != null)
                    return;

                if (unlockItem == null)
                    return;

                unlockTask = unlockItem.Unlock();
                await unlockTask;
                unlockTask = null;
            });

            // The callback runs on a thread-pool thread; NotifyItemsUpdated moves the property
            // change to the main thread.
            pageRenderDelayer = new Timer(state =>
            {
                NotifyItemsUpdated();
            }, null, Timeout.Infinite, Timeout.Infinite);
        }

        private void SetupToolbar(bool isRoot, string title)
        {
            ToolbarConfig.NavigationItem = isRoot ? NavigationItemType.Home : NavigationItemType.Back;
            if (isRoot) ToolbarConfig.Title = title;
        }

        /// <summary>
        /// Recursive: a page is hidden when its own node or any ancestor's node is invalid.
        /// </summary>
        public bool IsVisible => (menu is null || menu.IsValid) && (parentVm is null || parentVm.IsVisible);

        internal void OnViewAppearing()
        {
            viewOnScreen = true;
            // A page whose node became invalid while it was off screen removes itself instead of
            // showing stale content.
            if (!IsVisible)
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await DependencyService.Resolve<INavigationService>().PopAsync();
                });
            else
            {
                cancelUpdate = false;
                if (isMenuPage) NotifyItemsUpdated();
                else
                {
                    // Attaching routes subscribed events such as OnAccessRoleRead to this
                    // instance; IsRefreshing stays true until ExecuteRefresh clears it.
                    eventManager.Attach(this);
                    IsRefreshing = true;
                }
            }
        }

        internal void OnViewDissapearing()
        {
            // Marking the view off screen makes Item_ItemChanged ignore further changes.
            eventManager.Dispose();
            viewOnScreen = false;
        }

        public bool IsBusy
        {
            get => isBusy;
            set => SetProperty(ref isBusy, value);
        }

        /// <summary>
        /// Evaluated lazily on every read, so raising Items makes bindings filter again against the
        /// items' current validity.
        /// </summary>
        public IEnumerable<IModelMenuItem> Items => allItems?.Where(item => item != null && item.IsValid);

        public bool IsRefreshing
        {
            get => isRefreshing;
            set => SetProperty(ref isRefreshing, value);
        }

        public IAsyncRelayCommand RefreshCommand => (refreshCommand ?? (refreshCommand = new AsyncRelayCommand(ExecuteRefresh)));

        private async Task ExecuteRefresh()
        {
            // When leaving, the read and the notification are skipped, but IsRefreshing is still
            // cleared so the refresh indicator stops.
            if (!cancelUpdate)
            {
                var items = allItems?.OfType<BaseParameterItem>()?.Select(p => p.Parameter)?.ToList();
                if (items?.Any() == true)
                {
                    // Role and read-only mode are captured before the read so that UpdateItems
                    // uses the values in force when the read started.
                    crtAccessRoleInfo = sessionService.AccessRoleInfo;
                    crtBTReadOnlyMode = sessionService.IsBluetoothReadOnlyMode;
                    ResetProgress();
                    await deviceTransactionService.StartTransaction(TransactionType.Read, items, (progress) =>
                    {
                        UpdateProgress(progress);
                    });
                    FinishProgress();
                    UpdateItems(allItems.OfType<BaseParameterItem>());
                }
                NotifyItemsUpdated();
            }
            IsRefreshing = false;
        }

        private void UpdateItems(IEnumerable<BaseParameterItem> items)
        {
            if (cancelUpdate || items is null || !items.Any()) 
                return;

            foreach (var item in items)
                item.Update(crtAccessRoleInfo, crtBTReadOnlyMode);
        }

        private void NotifyItemsUpdated()
        {
            // Bindings are notified on the main thread; calls from the timer or a transaction
            // callback are posted there.
            if (!cancelUpdate)
                if (MainThread.IsMainThread) RaisePropertyChanged(nameof(Items));
                else MainThread.BeginInvokeOnMainThread(() => RaisePropertyChanged(nameof(Items)));
        }

        private void UpdateProgress(CommunicationProgressEventArgs progress)
        {
            if (cancelUpdate) return;

            // The index is zero-based and the cast avoids integer division: index 2 of 4
            // transactions gives (2 + 1) / 4 = 0.75.
            var progressVal = (double)(progress.CurrentTransactionIdx + 1) / progress.OverallTransactions;
            MainThread.BeginInvokeOnMainThread(() =>
            {
                ToolbarConfig.ProgressValue = progressVal;
            });
        }

        private void FinishProgress()
        {
            if (cancelUpdate) return;

            MainThread.BeginInvokeOnMainThread(() =>
            {
                ToolbarConfig.ProgressValue = 1;
            });
        }

        private void ResetProgress()
        {
            if (cancelUpdate) return;

            MainThread.BeginInvokeOnMainThread(() =>
            {
                ToolbarConfig.ProgressValue = 0;
            });
        }

        public bool UnlockNeeded
        {
            get
            {
                // Among the modified parameters, only the one with the highest RequiredAccessWrite
                // decides. If items needing levels 1 and 3 are modified, only the level-3 item's
                // IsLocked is checked. When it is not locked, unlockItem keeps its earlier value.
                var items = allItems.OfType<BaseParameterItem>().Where(p => p.State == ItemState.Modified);
                var lockedItem = items.OrderByDescending(p => p.Parameter.RequiredAccessWrite).FirstOrDefault();

                if (lockedItem != null && lockedItem.IsLocked)
                {
                    unlockItem = lockedItem;
                    return true;
                }
                else
                    return false;
            }
        }

        public ICommand UnlockCommand
        {
            get;
            set;
        }

        public bool WriteButtonVisible
        {
            // Hidden while an unlock is needed, so the write and unlock actions never show
            // together; reading this also refreshes unlockItem.
            get => writeButtonVisible && !UnlockNeeded;
            set => SetProperty(ref writeButtonVisible, value);
        }

        public ICommand WriteCommand => (writeCommand ??
            (writeCommand = new Command(async () =>
            {
                // A vibration failure is logged and ignored so the write still runs.
                try { Vibration.Vibrate(TimeSpan.FromMilliseconds(50)); }
                catch (Exception) { Logger.Warn("Haptic feedback issue"); }
                await WritePendingData();
            })));

        private async Task WritePendingData()
        {
            ResetProgress();
            IsBusy = true;
            var editedParameters = allItems.OfType<BaseParameterItem>().Where(p => p.State == ItemState.Modified).Select(p => p.Parameter)?.ToList();
            if (editedParameters?.Any() == true)
            {
                // Invalid edits are reverted to the last synchronized value but stay in the write
                // list. ToList selects them before any reset changes their Valid state.
                foreach (var p in editedParameters.Where(p => !p.Valid).ToList())
                    p.ResetValue(ValueSource.LastSynchronizedValue);

                var transactionResult = await deviceTransactionService.StartTransaction(TransactionType.Write, editedParameters, (progress) =>
                {
                    UpdateProgress(progress);
                });
                FinishProgress();
                // A null result skips the follow-up but still clears IsBusy.
                if (transactionResult != null)
                    await OnWriteFinished(transactionResult.Success, editedParameters);
            }
            IsBusy = false;
        }

        private async Task OnWriteFinished(bool result, IEnumerable<ITransmittable> writtenItems)
        {
            // A successful write can change the session's Bluetooth read-only mode; if it did, the
            // items are updated again with the new mode and the role captured at the last refresh.
            if (result)
            {
                var btReadOnlyMode = sessionService.IsBluetoothReadOnlyMode;
                if (btReadOnlyMode != crtBTReadOnlyMode)
                {
                    crtBTReadOnlyMode = btReadOnlyMode;
                    UpdateItems(allItems?.OfType<BaseParameterItem>());
                }

                DependencyService.Resolve<INotificationService>()
                    .ShowNotification(localization.Texts.ALERT_WRITE_FINISHED.Value, NotificationLevel.Success);
            }
            else
            {
                // After a failed write, the written parameters are read back so the page shows the
                // device's actual values.
                DependencyService.Resolve<INotificationService>()
                    .ShowNotification(localization.Texts.ALERT_OPERATION_FAILED.Value, NotificationLevel.Error);

                await DependencyService.Resolve<DeviceTransactionService>()
                    .StartTransaction(TransactionType.Read, writtenItems, (progress) => UpdateProgress(progress));
                FinishProgress();
            }
            NotifyItemsUpdated();
        }

        private void DeviceTransactionService_DeviceStateChanged(object sender, EventArgs e)
        {
            Task.Run(async () =>
            {
                // Waits two seconds on a thread-pool thread, then starts a refresh by setting
                // IsRefreshing on the main thread.
                await Task.Delay(2000);
                MainThread.BeginInvokeOnMainThread(() => IsRefreshing = true);
            });
        }

        private void Item_ItemChanged(object sender, ItemChangedEventArgs e)
        {
            if (viewOnScreen)
            {
                // Only Valid changes rearm the render timer; every change recomputes the write
                // button.
                if (e.ChangedAttributes.Contains(nameof(DeviceModel.GenericDeviceModel.Interfaces.IBasicModelItem.Valid)))
                    pageRenderDelayer.Change(NotificationDelay, Timeout.Infinite);

                // Items excludes invalid entries, so modified but invalid parameters do not show
                // the write button.
                WriteButtonVisible = Items?.OfType<BaseParameterItem>()?.Any(p => p.IsModified) == true;
            }
        }

        /// <summary>
        /// Delivered through the event manager that OnViewAppearing attaches to.
        /// </summary>
        [EventSubscriptionAttribute(typeof(HMI.Core.Services.Events.WriteLock.AccessRoleReadEvent))]
        public void OnAccessRoleRead(IAccessRoleInfo accessRoleInfo)
        {
            AccessRoleRead(accessRoleInfo);
        }

        public void AccessRoleRead(IAccessRoleInfo role)
        {
            // The localized message is formatted with the new role's name.
            DependencyService.Resolve<INotificationService>()
                ?.ShowNotificationAsync(string.Format(localization.Texts.GetResource(AccessRoleChangedMessage), role.Name.Value), NotificationLevel.Info);

            if (!IsVisible)
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await DependencyService.Resolve<INavigationService>().PopAsync();
                });
            else
            {
                // Item updates are posted to the main thread; WriteButtonVisible and UnlockNeeded
                // are re-raised so the lock state is evaluated again under the new role.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    foreach (var item in allItems.OfType<BaseParameterItem>())
                        item.Update(role);
                });

                RaisePropertyChanged(nameof(WriteButtonVisible));
                RaisePropertyChanged(nameof(UnlockNeeded));
            }
        }

        public IAsyncRelayCommand<BaseMenuItem> ItemTapped => 
            itemTappedCmd ??
            (itemTappedCmd = new AsyncRelayCommand<BaseMenuItem>(ExecuteItemTapped, item =>
            {
                // Only nodes with children and plugin items can be tapped; leaf nodes and other
                // items are disabled.
                return (item is NodeMenuItem nodeItem && nodeItem.Children.Any()) || item is PluginMenuItem;
            }));


        private async Task ExecuteItemTapped(BaseMenuItem item)
        {
            // Set before navigating so that pending timer, refresh and progress callbacks stop
            // touching this page's UI.
            cancelUpdate = true;

            if (item is NodeMenuItem nodeItem && nodeItem.Children.Any())
            {
                // Passing this as the parent links IsVisible across levels.
                var newPageViewModel = new SetupPageViewModel(nodeItem, localization, this);
                newPageViewModel.ToolbarConfig.Title = item.Text;

                await DependencyService.Resolve<INavigationService>()
                    .PushAsync(new SetupPage(newPageViewModel));
            }
            else if (item is PluginMenuItem pluginItem)
            {
                await DependencyService.Resolve<INavigationService>().OpenDeviceMenuItem(pluginItem);
            }
        }

        internal override async Task<bool> HandleBackPress()
        {
            // With unsaved edits, a three-button popup is shown. No returns true without
            // disposing, Yes writes first, and any other result falls through. Whenever the method
            // falls through, the page is disposed and false is returned.
            if (WriteButtonVisible)
            {
                var result = await DependencyService.Resolve<IPopupService>().ShowThreeButtonPopup(
                    new PopupViewModel()
                    {
                        DialogTitle = localization.Texts.title_write_changes.Value,
                        PositiveButtonText = localization.Texts.action_positive.Value,
                        NegativeButtonText = localization.Texts.action_negative.Value,
                        CancelButtonText = localization.Texts.action_cancel.Value,
                    });

                if (result == PopupResult.No)
                    return true;

                if (result == PopupResult.Yes)
                    await WritePendingData();
            }
            cancelUpdate = true;
            // Disposing unsubscribes handlers and reverts any edits still pending.
            Dispose();
            return false;
        }

        public void Dispose()
        {
            if (allItems is null) return;

            deviceTransactionService.DeviceStateChanged -= DeviceTransactionService_DeviceStateChanged;
            foreach (var item in allItems)
            {
                item.ItemChanged -= Item_ItemChanged;
                // Modified parameters that were not written are reset to their last synchronized
                // value, discarding the edits.
                if (item is BaseParameterItem param && param.IsModified)
                    param.Parameter.ResetValue(ValueSource.LastSynchronizedValue);
            }
        }
    }
}

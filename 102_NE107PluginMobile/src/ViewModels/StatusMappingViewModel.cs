/*
 * Shows the device's NE107 status groups and lets the user move a group to another status
 * category. Initialize reads the extended status into currentStatus and builds group and event
 * view models through Update. When data is editable and navigation data names a group, it opens
 * the category picker for that group on the main thread. ShowSelectionPopup changes the mask on
 * currentStatus and stages a transaction that saves the whole mapping. The list is then rebuilt
 * and a success or error notification is shown.
 */
using HMI.Controls.Mobile.Controls;
using HMI.Controls.Mobile.Controls.NE107;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Lib.Utils;
using NE107.Plugin.Mobile.Internationalization;
using NE107.Service.API;
using System.Windows.Input;
using static NE107.Lib.Payload.Components.StatusInfo;
using NE107.Service.API.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NE107.Plugin.Mobile.ViewModels
{
    internal class StatusMappingViewModel : StatusBaseViewModel
    {
        private readonly INE107ServiceStatus statusService;
        private readonly INE107Service ne107Service;
        /// <summary>
        /// Set by OpenCategorySelector and invoked when the picker closes without a confirmed
        /// selection.
        /// </summary>
        private Action onSelectionPopupClosed;

        /// <summary>
        /// Snapshot from the last successful read; Update builds the list from it and
        /// ShowSelectionPopup edits its masks before saving. It stays null when the read in
        /// Initialize fails.
        /// </summary>
        private StatusInfo currentStatus;
        public StatusMappingViewModel(MobilePlugin plugin, NE107PluginMobileTexts texts) : base(plugin, texts)
        {
            statusService = Plugin.GetService<INE107ServiceStatus>();
            ne107Service = Plugin.GetService<INE107Service>();
        }

        protected override void SetupToolbar()
        {
            base.SetupToolbar();
            ToolbarConfig.NavigationItem = NavigationItemType.Home;
        }

        /// <summary>
        /// A new Command is created on every read of this property; a group can be re-categorized
        /// only in full access mode and only when its mapping is not fixed.
        /// </summary>
        public ICommand GotoCommand => new Command<GroupViewModel>(
            execute: async (GroupViewModel g) => await ShowSelectionPopup(g),
            canExecute: (GroupViewModel g) => AccessMode.IsFull() && !g.IsFixedMapping);

        public override async Task Initialize()
        {
            var readResult = await statusService.ReadStatusData();
            // On a failed read Update is skipped and currentStatus is left unset, while base
            // initialization still runs below.
            if (readResult.IsSuccess)
            {
                currentStatus = readResult.ExtendedStatus;
                Update(currentStatus);
            }

            await base.Initialize();

            if (IsReadOnlyMode)
            {
                return;
            }

            // Navigation data, when present, carries a group id as text that OpenCategorySelector
            // matches against GroupId.ToString().
            if (string.IsNullOrEmpty(Plugin.NavigationInfo?.Data))
            {
                return;
            }

            // The picker is posted to the main thread rather than awaited, so Initialize returns
            // before it shows; if it closes without a selection, the platform service moves back.
            MainThread.BeginInvokeOnMainThread(async () => 
                await OpenCategorySelector(
                    groupId: Plugin.NavigationInfo.Data,
                    onSelectorClosed: () => DependencyService.Resolve<IPlatformService>()?.MoveBack()));
        }

        private void Update(StatusInfo statusData)
        {
            var theme = DependencyService.Resolve<IAppSettingsService>().ApplicationTheme;

            var categories = statusData.GetCategories();
            var groupViewModels = new List<GroupViewModel>();
            // Groups are fetched with true passed and nulls dropped; the loop then skips fallback
            // groups, groups without events, and groups whose mask equals no category's Mask,
            // logging the last case as an error.
            var eventGroups = statusData.GetEventGroups(true).Where(g => g != null).ToArray();

            foreach (var eg in eventGroups)
            {
                if (eg.IsFallbackGroup)
                {
                    continue;
                }

                var events = eg.GetAllEvents(true, false);

                if (!events.Any())
                {
                    continue;
                }

                var category = categories.Where(c => c.Mask == eg.CategoryMask).FirstOrDefault();
                if (category is null)
                {
                    Logger.Error($"Failed to get category for group {eg.Id} mask { eg.CategoryMask}");
                    continue;
                }

                // All events of a group share one color derived from the group's category mask and
                // the current app theme.
                var groupColor = ResourceResolver.ColorFromCategoryMask(eg.CategoryMask, theme);

                var eventViewModels = new List<EventViewModel>();
                foreach (var e in events)
                {
                    EventViewModel evm = new EventViewModel(Texts, e.Id)
                    {
                        ParentName = eg.Label.Value,
                        Name = e.Label.Value,
                        InfoColor = groupColor,
                        Description = e.Description.Value,
                        MeasuresBody = e.Measures.Value
                    };

                    eventViewModels.Add(evm);
                }

                // The raw mask is cast directly to NE107DeviceStatus to pick the group's icon.
                GroupViewModel gvm = new GroupViewModel(deviceStatusIconResolver.StatusIconFromCategoryMask((NE107DeviceStatus)eg.CategoryMask, false), eg.CategoryMask, eg.Id)
                {
                    Category = category.Label.Value,
                    Name = eg.Label.Value,
                    Events = eventViewModels,
                    IsFixedMapping = eg.MappingFixed,
                };

                groupViewModels.Add(gvm);
            }

            // Groups is replaced wholesale; FilteredGroups is announced and both commands re-check
            // whether they can run so bound views follow the new list.
            Groups = groupViewModels;
            RaisePropertyChanged(nameof(FilteredGroups));
            SearchCommand.NotifyCanExecuteChanged();
            FilterCommand.NotifyCanExecuteChanged();
        }

        private async Task OpenCategorySelector(string groupId, Action onSelectorClosed)
        {
            // Matching by ToString means the navigation text must equal the id's default text,
            // e.g. "42" for id 42; no match shows an invalid-group error for 3000 ms and leaves
            // the callback unstored.
            GroupViewModel groupViewModel = Groups?.FirstOrDefault(g => g.GroupId.ToString() == groupId);

            if (groupViewModel is null)
            {
                DependencyService.Resolve<INotificationService>().ShowNotification(Texts.InvalidGroup.Value, NotificationLevel.Error, 3000);
                return;
            }

            onSelectionPopupClosed = onSelectorClosed;
            await ShowSelectionPopup(groupViewModel);
        }

        private async Task ShowSelectionPopup(GroupViewModel groupViewModel)
        {
            var statusCategoryFactory = Plugin.Context.IoCContainer.Resolve<StatusCategoryViewModelFactory>();
            // One entry per NE107DeviceStatus value, in descending enum order, each built by the
            // factory resolved from the IoC container.
            var categoryViewModels = Enum.GetValues(typeof(NE107DeviceStatus)).Cast<NE107DeviceStatus>().OrderByDescending(status => status)
                .Select(status => statusCategoryFactory.BuildCategory(status));

            var popupViewModel = new NamurPopupViewModel(categoryViewModels)
            {
                DialogTitle = Texts.NamurRadioPopupTitle.Value,
                CancelButtonText = Texts.PopupCancelButtonText.Value,
                CloseOnSelection = true,
                IsMultiSelect = false,
            };

            // Preselects the group's current category by casting its mask to NE107DeviceStatus.
            popupViewModel.SelectCategory((NE107DeviceStatus)groupViewModel.CategoryMask);

            var result = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(popupViewModel);

            var selectedCategories = result.Data.SelectedCategories;

            // Anything other than Yes with at least one selection counts as closing without a
            // change.
            if (result.Result != PopupResult.Yes || !selectedCategories.Any())
            {
                onSelectionPopupClosed?.Invoke();
                return;
            }

            // The popup is single-select, so only the first selected category is used.
            var newCategoryMask = selectedCategories.First().CategoryMask;


            // When SetGroupCategoryMask returns false, nothing is staged, no notification appears
            // and the callback does not run.
            if (currentStatus.SetGroupCategoryMask(groupViewModel.GroupId, (ulong)newCategoryMask))
            {
                // The transaction id depends only on the group, so later changes to the same group
                // share it; the closure captures currentStatus and saves the whole mapping when
                // the stage runs it, with old and new masks passed alongside.
                var writeResult = await Plugin.TransactionStage.AddValueTransaction(CreateTransactionId(groupViewModel.GroupId), () => ne107Service.SaveMapping(currentStatus), groupViewModel.CategoryMask, (ulong)newCategoryMask);

                // On cancel the list is not rebuilt; a discarded change (stage emptied) gets its old
                // mask back on currentStatus, a change replaced by a newer one keeps the newer mask.
                if (writeResult.WasCancelled)
                {
                    // groupViewModel still holds the pre-change mask because the list was not
                    // rebuilt, so it supplies the value to restore; a null stage counts as empty.
                    if (Plugin.TransactionStage?.IsEmpty ?? true)
                    {
                        currentStatus.SetGroupCategoryMask(groupViewModel.GroupId, (ulong)groupViewModel.CategoryMask);
                    }
                    return;
                }

                // Rebuilt before the result is checked, so the list shows the new mask even when
                // the write failed.
                Update(currentStatus);

                // Status values other than Success and Failure show no notification.
                switch (writeResult.Result.Status)
                {
                    case RequestStatus.Success:
                        {
                            DependencyService.Resolve<INotificationService>().ShowNotification(Texts.MappingWritten.Value, NotificationLevel.Success, 3000);
                            break;
                        }
                    case RequestStatus.Failure:
                        {
                            DependencyService.Resolve<INotificationService>().ShowNotification(Texts.MappingWriteError.Value, NotificationLevel.Error, 3000);
                            break;
                        }
                }
            }

        }

        /// <summary>
        /// For group 7 this yields ChangeCategoryMaskTransactionId_7.
        /// </summary>
        private string CreateTransactionId(ulong groupId) => $"ChangeCategoryMaskTransactionId_{groupId}";

    }
}

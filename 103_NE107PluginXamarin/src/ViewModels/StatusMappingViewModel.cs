/*
 * Lets the user move NE107 event groups to other status categories. Initialize reads the status
 * data, keeps it in currentStatus and builds group view models through Update. If the view is
 * editable and navigation data carries a group id, it opens the category picker for that group at
 * once. A picked category changes the mask in currentStatus, then a staged transaction saves the
 * whole mapping, and the result redraws the groups and shows a notification. The one picker built
 * in SetupPopups is reused for every group, and onSelectionPopupClosed runs only when the picker
 * ends with no positive choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.NE107;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.Xamarin.Localization;
using HMI.Runtime.Xamarin.Services;
using NE107.Lib.Payload;
using NE107.Lib.Utils;
using NE107.Plugin.Contract;
using NE107.Plugin.Xamarin.Internationalization;
using NE107.Service.API;
using NE107.Service.API.Model;
using TextResources.Xamarin;
using Xamarin.Forms;

namespace NE107.Plugin.Xamarin.ViewModels
{
    internal class StatusMappingViewModel : StatusBaseViewModel
    {
        private readonly INE107Service statusService;

        /// <summary>
        /// ShowSelectionPopup uses this without a null check, so SetupPopups must have run before
        /// any picker is shown.
        /// </summary>
        private NamurPopupViewModel selectionPopup;

        /// <summary>
        /// Assigned by OpenCategorySelector and invoked when the picker closes without a positive
        /// choice.
        /// </summary>
        private Action onSelectionPopupClosed;

        /// <summary>
        /// Last status read from the service; mapping changes are applied to it in place, and
        /// SaveMapping writes this whole object. It stays null if the initial read fails.
        /// </summary>
        private StatusInfo currentStatus;

        public StatusMappingViewModel(MobilePlugin plugin, NE107PluginXamarinTexts texts)
            : base(plugin, texts)
        {
            statusService = base.Plugin.GetService<INE107Service>();
        }

        protected override void SetupToolbar()
        {
            base.SetupToolbar();
            // Replaces the base navigation item with a back button.
            base.ToolbarConfig.NavigationItem = NavigationItemType.Back;
        }

        protected override void SetupPopups()
        {
            base.SetupPopups();
            StatusCategoryViewModelFactory statusCategoryFactory = base.Plugin.Context.IoCContainer.Resolve<StatusCategoryViewModelFactory>();
            // Builds one picker entry for each NE107DeviceStatus value, ordered by numeric value
            // with the highest first.
            IEnumerable<StatusCategoryViewModel> statusCategoryModels = from status in ((NE107DeviceStatus[])Enum.GetValues(typeof(NE107DeviceStatus))).OrderByDescending((NE107DeviceStatus status) => status)
                                                                        select statusCategoryFactory.BuildCategory(status);
            // Single choice that closes as soon as a category is picked; only a cancel button is
            // configured.
            selectionPopup = new NamurPopupViewModel(statusCategoryModels)
            {
                DialogTitle = base.Texts.NamurRadioPopupTitle.Value,
                NegativeButtonText = base.Texts.PopupCancelButtonText.Value,
                CloseOnSelection = true,
                IsMultiSelect = false
            };
        }

        /// <summary>
        /// Each read builds a new Command; it can execute only in full access mode and for groups
        /// whose mapping is not fixed.
        /// </summary>
        public ICommand GotoCommand => new Command<GroupViewModel>(async delegate (GroupViewModel g)
        {
            await ShowSelectionPopup(g);
        }, (GroupViewModel g) => base.AccessMode.IsFull() && !g.IsFixedMapping);

        public override async Task Initialize()
        {
            // A failed read leaves currentStatus and Groups unchanged, but the navigation-driven
            // picker below may still open.
            OperationResult<StatusInfo> readResult = await statusService.ReadStatusData();
            if (readResult.IsSuccess)
            {
                currentStatus = readResult.ExtendedStatus;
                Update(currentStatus);
            }
            // Leaving the picker opened here without a choice moves the app back to the previous
            // page.
            if (!base.IsReadOnlyMode && !string.IsNullOrEmpty(base.Plugin.NavigationInfo?.Data))
            {
                // Queued onto the main thread so the popup is shown from the UI thread; Initialize
                // returns without waiting for it.
                Device.BeginInvokeOnMainThread(async delegate
                {
                    await OpenCategorySelector(base.Plugin.NavigationInfo.Data, delegate
                    {
                        DependencyService.Resolve<IPlatformService>(DependencyFetchTarget.GlobalInstance)?.MoveBack();
                    });
                });
            }
        }

        private void Update(StatusInfo statusData)
        {
            Theme theme = DependencyService.Resolve<IAppSettingsService>(DependencyFetchTarget.GlobalInstance).ApplicationTheme;
            List<NE107.Lib.Payload.Components.Category> categories = statusData.GetCategories();
            List<GroupViewModel> groupViewModels = new List<GroupViewModel>();
            // Hidden groups, disabled groups and null entries are dropped before any view model is
            // built.
            NE107.Lib.Payload.Components.EventGroup[] array = (from g in statusData.GetEventGroups(ignoreInvisibleOnDisplay: true, ignoreDisabled: true)
                                                               where g != null
                                                               select g).ToArray();
            foreach (NE107.Lib.Payload.Components.EventGroup eventGroup in array)
            {
                if (eventGroup.IsFallbackGroup)
                {
                    continue;
                }
                // Invisible events are left out, but disabled events are kept; a group with no
                // events left is not shown.
                List<NE107.Lib.Payload.Components.Event> events = eventGroup.GetAllEvents(ignoreInvisibleOnDisplay: true, considerDisabling: false);
                if (!events.Any())
                {
                    continue;
                }
                // The category must match the group's mask exactly, and the first match wins; a
                // group with no match is logged and left out.
                NE107.Lib.Payload.Components.Category category = categories.Where((NE107.Lib.Payload.Components.Category c) => c.Mask == eventGroup.CategoryMask).FirstOrDefault();
                if (category == null)
                {
                    base.Logger.Error($"Failed to get category for group {eventGroup.Id} mask {eventGroup.CategoryMask}");
                    continue;
                }
                // One color per group, taken from its mask and the app theme, and shared by all of
                // its event rows.
                Color color = ResourceResolver.ColorFromCategoryMask(eventGroup.CategoryMask, theme);
                List<EventViewModel> eventsVMs = new List<EventViewModel>();
                foreach (NE107.Lib.Payload.Components.Event @event in events)
                {
                    EventViewModel item = new EventViewModel(base.Texts, @event.Id)
                    {
                        ParentName = eventGroup.Label.Value,
                        Name = @event.Label.Value,
                        InfoColor = color,
                        Description = @event.Description.Value,
                        MeasuresBody = @event.Measures.Value
                    };
                    eventsVMs.Add(item);
                }
                // The mask is cast to NE107DeviceStatus for the icon, so masks are treated as
                // device status values here and in the picker.
                GroupViewModel item2 = new GroupViewModel(deviceStatusIconResolver.StatusIconFromCategoryMask((NE107DeviceStatus)eventGroup.CategoryMask, light: false), eventGroup.CategoryMask, eventGroup.Id)
                {
                    Category = category.Label.Value,
                    Name = eventGroup.Label.Value,
                    Events = eventsVMs,
                    IsFixedMapping = eventGroup.MappingFixed
                };
                groupViewModels.Add(item2);
            }
            // Groups is replaced as a whole, then FilteredGroups is announced and the search and
            // filter commands re-check whether they can run.
            base.Groups = groupViewModels;
            RaisePropertyChanged("FilteredGroups");
            SearchCommand.RaiseCanExecuteChanged();
            FilterCommand.RaiseCanExecuteChanged();
        }

        private async Task OpenCategorySelector(string groupId, Action onSelectorClosed)
        {
            // The id text is compared with the decimal ToString of GroupId: "12" matches group 12,
            // but "012" does not. With no match, only a notification is shown and the callback is
            // neither stored nor run.
            GroupViewModel groupViewModel = base.Groups?.FirstOrDefault((GroupViewModel g) => g.GroupId.ToString() == groupId);
            if (groupViewModel == null)
            {
                DependencyService.Resolve<INotificationService>(DependencyFetchTarget.GlobalInstance).ShowNotification(base.Texts.InvalidGroup.Value);
                return;
            }
            onSelectionPopupClosed = onSelectorClosed;
            await ShowSelectionPopup(groupViewModel);
        }

        private async Task ShowSelectionPopup(GroupViewModel groupViewModel)
        {
            // Preselects the group's current category in the shared picker.
            selectionPopup.SelectCategory((NE107DeviceStatus)groupViewModel.CategoryMask);
            PopupResult<NamurPopupViewModel> result = await DependencyService.Resolve<IPopupService>(DependencyFetchTarget.GlobalInstance).ShowPickerPopup(selectionPopup);
            NamurPopupViewModel popupVM = result.Data;
            IEnumerable<StatusCategoryViewModel> popupSelection = popupVM.SelectedCategories;
            if (result.Result == PopupResult.Positive && popupSelection.Any())
            {
                // The picker is single-select, so the first selected entry is the chosen category.
                NE107DeviceStatus newCategoryMask = popupSelection.First().CategoryMask;
                // If SetGroupCategoryMask returns false, the method ends with no staging, no
                // redraw and no callback.
                if (currentStatus.SetGroupCategoryMask(groupViewModel.GroupId, (ulong)newCategoryMask))
                {
                    // The transaction id depends only on the group, so repeated changes to one
                    // group share an id. The save lambda writes currentStatus as it is when the
                    // stage runs, and the old and new masks go with the transaction.
                    StageResult<OperationResult> transactionResult = await base.Plugin.TransactionStage.AddValueTransaction(CreateTransactionId(groupViewModel.GroupId), () => statusService.SaveMapping(currentStatus), groupViewModel.CategoryMask, (ulong)newCategoryMask);
                    if (transactionResult.WasCancelled)
                    {
                        // A discarded transaction (stage emptied) restores the previous mask in the
                        // local status, a replaced one keeps the newer mask; no redraw either way.
                        if (base.Plugin.TransactionStage?.IsEmpty ?? true)
                        {
                            currentStatus.SetGroupCategoryMask(groupViewModel.GroupId, (ulong)groupViewModel.CategoryMask);
                        }
                        return;
                    }
                    // The groups are redrawn before the notification, and statuses other than
                    // Success and Error show none.
                    Update(currentStatus);
                    switch (transactionResult.Result.Status)
                    {
                        case OperationStatus.Success:
                            DependencyService.Resolve<INotificationService>(DependencyFetchTarget.GlobalInstance).ShowNotification(base.Texts.MappingWritten.Value, NotificationLevel.Information);
                            break;
                        case OperationStatus.Error:
                            DependencyService.Resolve<INotificationService>(DependencyFetchTarget.GlobalInstance).ShowNotification(base.Texts.MappingWriteError.Value);
                            break;
                    }
                    return;
                }
                return;
            }
            onSelectionPopupClosed?.Invoke();
        }

        /// <summary>
        /// For example, group 7 yields "ChangeCategoryMaskTransactionId_7".
        /// </summary>
        private string CreateTransactionId(ulong groupId)
        {
            return $"ChangeCategoryMaskTransactionId_{groupId}";
        }
    }
}

/*
 * Builds the detailed NE107 status screen from status data read once in Initialize and again on
 * each status-available event, both routed through Update. Update flattens raised categories and
 * their groups into GroupViewModel entries and replaces Groups only when CheckNewData sees a
 * changed sequence of category masks, group ids or event ids. After a replacement it raises change
 * notifications for the bound properties and refreshes the search and filter commands. The reset
 * command stages a clear-errors transaction and blocks itself and back navigation while it runs.
 * It then shows a result notification unless the screen closed in the meantime.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.NE107;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Controls.Mobile;
using Microsoft.Maui.Controls;
using NE107.Plugin.Mobile.Internationalization;
using NE107.Lib.Utils;
using NE107.Lib.Payload;
using NE107.Service.API;
using HMI.Controls.Mobile.Navigation;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services.PluginNavigation;
using HMI.Core.Services.PluginNavigation.Messages;
using HMI.Runtime.Mobile.Services;
using NE107.Lib.Payload.Components;
using Color = Microsoft.Maui.Graphics.Color;

namespace NE107.Plugin.Mobile.ViewModels
{
    internal class DetailedStatusViewModel : StatusBaseViewModel
    {
        protected readonly HMI.Core.INavigation navigation;
        /// <summary>
        /// Fixed at construction from the service, so ResetButtonVisible cannot change if the
        /// service later gains or loses clear support.
        /// </summary>
        private readonly bool isResetErrorsSupported;
        private MobilePlugin plugin;
        /// <summary>
        /// Identifies the clear-errors request when it is handed to the plugin's transaction stage.
        /// </summary>
        private const string ClearErrorsTransactionId = "clear_errors_id";
        /// <summary>
        /// Set by OnClosing and checked after the awaited reset so no notification is shown once
        /// the screen has closed.
        /// </summary>
        private bool isClosed = false;

        /// <summary>
        /// False while a reset is in progress; both the reset command's can-execute and
        /// PreviewBackPress read it.
        /// </summary>
        private bool canReset = true;

        private INE107Service ne107Service;
        private INE107ServiceStatus statusService;

        public DetailedStatusViewModel(MobilePlugin plugin, NE107PluginMobileTexts texts, HMI.Core.INavigation navigation) : base(plugin, texts)
        {
            this.navigation = navigation;
            this.plugin = plugin;

            this.statusService = plugin.GetService<INE107ServiceStatus>();
            this.ne107Service = plugin.GetService<INE107Service>();

            isResetErrorsSupported = ne107Service.HasClearEventsFunctionality;
        }


        public bool IsDeviceOk
        {
            get;
            set;
        }

        /// <summary>
        /// A null Groups makes the comparison false, so the button is hidden until Update has
        /// produced at least one group.
        /// </summary>
        public bool ResetButtonVisible => isResetErrorsSupported && Groups?.Count() > 0;

        public string ResetButtonText => Texts.ResetButtonText.Value;
        public string DeviceOkText => Texts.NE107_StatusInfo_DeviceOk.Value;

        /// <summary>
        /// Each read builds a new command; a group whose mapping is fixed is ignored, and clearing
        /// canExecuteSetMapping keeps repeated taps from navigating twice.
        /// </summary>
        public ICommand SetMappingCommand => new Command<GroupViewModel>((group) =>
        {
            if (canExecuteSetMapping && group.IsMappable) {
                canExecuteSetMapping = false;
                using (Plugin.ServiceManager.Get<IPluginNavigationService>(out var pluginNavigator)) {
                    pluginNavigator.NavigateTo<NE107EventMessage>(navigation, PluginID.NE107Mapping, new NE107EventMessage() { EventGroupId = group.GroupId.ToString() });
                }
            }
        });

        public System.Windows.Input.ICommand ResetButtonCommand => new Command(async () =>
        {
            // Raising the change makes the binding read the property again, and the new command's
            // can-execute then sees canReset false and disables the button.
            canReset = false;
            RaisePropertyChanged(nameof(ResetButtonCommand));

            await ResetErrors();


            // Restored even when the reset was cancelled or failed, so the button and back
            // navigation become usable again.
            canReset = true;
            RaisePropertyChanged(nameof(ResetButtonCommand));
        }, () => !HasUncommitedData && canReset);


        /// <summary>
        /// Only logs the failure; the groups already shown stay as they are.
        /// </summary>
        [EventSubscription(typeof(NE107ReadFailedEvent))]
        public void OnStatusDataReadFailed()
        {
            Logger.Warn("Failed to read NE107 status");
        }

        [EventSubscription(typeof(NE107StatusAvailableEvent))]
        public void OnStatusUpdated(NE107StatusInformation statusData)
        {
            Update(statusData.Info);
        }

        /// <summary>
        /// For every raised category it walks that category's raised groups and skips any group
        /// that has no raised events. Each remaining group becomes a GroupViewModel whose events
        /// share the category's color, and the per-category lists are appended in category order.
        /// </summary>
        protected virtual void Update(StatusInfo statusData)
        {
            Theme theme = DependencyService.Resolve<IAppSettingsService>().ApplicationTheme;

            var unmergedGroups = new List<GroupViewModel>();

            foreach (var raisedCategory in statusData.GetRaisedCategories()) {
                var mergedGroups = new List<GroupViewModel>();
                foreach (var group in statusData.GetRaisedGroups(raisedCategory.Id)) {
                    if (group.GetRaisedEvents().Any()) {
                        // The color depends only on the category mask and the current app theme,
                        // so every event of a category gets the same color.
                        Color eventColor = ResourceResolver.ColorFromCategoryMask(raisedCategory.Mask, theme);
                        List<EventViewModel> eventList = new List<EventViewModel>();


                        foreach (var evt in group.GetRaisedEvents()) {

                            EventViewModel eventModel = new EventViewModel(base.Texts, evt.Id) {
                                ParentName = group.Label.Value,
                                Name = evt.Label.Value,
                                InfoColor = eventColor,
                                Description = evt.Description.Value,
                                MeasuresBody = evt.Measures.Value
                            };
                            eventList.Add(eventModel);
                        }

                        // The icon comes from the category mask cast to a device status, with the
                        // same mask stored for change detection.
                        var groupModel = new GroupViewModel(deviceStatusIconResolver.StatusIconFromCategoryMask((NE107DeviceStatus)raisedCategory.Mask, false), raisedCategory.Mask, group.Id) {
                            Category = raisedCategory.Label.Value,
                            Name = group.Label.Value,
                            Events = eventList,
                            IsFixedMapping = group.MappingFixed
                        };
                        mergedGroups.Add(groupModel);
                    }
                }
                unmergedGroups.AddRange(mergedGroups);
            }

            // Example: if the old and new lists have the same masks, group ids and event ids in
            // the same order, nothing is reassigned, even if labels or descriptions changed. One
            // added or reordered event id triggers a full refresh.
            if (CheckNewData(unmergedGroups)) {
                Groups = unmergedGroups;
                // True when no raised group had any raised event.
                this.IsDeviceOk = Groups == null || !Groups.Any();
                RaisePropertyChanged(nameof(ResetButtonVisible));
                RaisePropertyChanged(nameof(IsDeviceOk));
                RaisePropertyChanged(nameof(FilteredGroups));
                UpdateFilterText();
                SearchCommand.NotifyCanExecuteChanged();
                FilterCommand.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Blocks leaving the page while a reset transaction is still pending.
        /// </summary>
        protected override Task<bool> PreviewBackPress(bool requestFullRewind)
        {
            if (!canReset) return Task.FromResult(false);
            return base.PreviewBackPress(requestFullRewind);
        }


        /// <summary>
        /// A failed read leaves Groups untouched. Base initialization runs after the first Update
        /// either way.
        /// </summary>
        public override async Task Initialize()
        {
            var result = await this.statusService.ReadStatusData();
            if (result.IsSuccess) {
                this.Update(result.ExtendedStatus);
            }
            await base.Initialize();
        }

        protected override Task OnClosing()
        {
            isClosed = true;
            return base.OnClosing();
        }

        /// <summary>
        /// Compares three ordered id lists of the current and new groups. Both lists null counts as
        /// no change, exactly one null counts as a change, and otherwise SequenceEqual decides.
        /// Example: masks [a, b] against [b, a] is a change, because order matters.
        /// </summary>
        private bool CheckNewData(List<GroupViewModel> newGroups)
        {
            bool hasChanges = false;

            // check for category changes
            var remainingCategories = Groups?.Select(g => g.CategoryMask).ToList();
            var newCategories = newGroups?.Select(g => g.CategoryMask).ToList();

            if (remainingCategories != null || newCategories != null) {
                hasChanges |= (remainingCategories == null || newCategories == null) || !remainingCategories.SequenceEqual(newCategories);
            }

            // check for group changes
            var remainingGroups = Groups?.Select(g => g.GroupId).ToList();
            var newGroupIds = newGroups?.Select(g => g.GroupId).ToList();

            if (remainingGroups != null || newGroupIds != null) {
                hasChanges |= (remainingGroups == null || newGroupIds == null) || !remainingGroups.SequenceEqual(newGroupIds);
            }

            // check for new events
            var remainingEvents = Groups?.SelectMany(g => g.Events).OfType<EventViewModel>().Select(e => e.EventId).ToList();
            var newEvents = newGroups?.SelectMany(g => g.Events).OfType<EventViewModel>().Select(e => e.EventId).ToList();

            if (remainingEvents != null || newEvents != null) {
                hasChanges |= (remainingEvents == null || newEvents == null) || !remainingEvents.SequenceEqual(newEvents);
            }

            return hasChanges;
        }


        /// <summary>
        /// The reset call runs through the plugin's transaction stage under a fixed id. If the
        /// transaction is cancelled or the screen has closed, it returns without a message. Success
        /// and Failure each show a localized notification, and any other status shows nothing.
        /// </summary>
        private async Task ResetErrors()
        {
            var result = await plugin.TransactionStage.AddDefaultTransaction(ClearErrorsTransactionId, () => ne107Service?.ResetErrors());


            if (result.WasCancelled) return;

            if (isClosed) return;

            switch (result.Result.Status) {
                case RequestStatus.Success:
                    DependencyService.Resolve<INotificationService>().ShowNotification(plugin.Context.TextResourceManager.NE107PluginMobileTexts().ErrorsReset.Value);
                    break;
                case RequestStatus.Failure:
                    DependencyService.Resolve<INotificationService>().ShowNotification(plugin.Context.TextResourceManager.NE107PluginMobileTexts().ResetErrorsFailed.Value);
                    break;
                default:
                    break;
            }
        }
    }
}

/*
 * Turns NE107 status data into the grouped list behind the detailed status page. Data arrives
 * through Update, called by the entry point after its first read and by the
 * NE107StatusAvailableEvent subscription. Update builds one group per raised group with at least
 * one raised event. It swaps in the new list only when CheckNewData reports a structural change,
 * then raises change notifications for the dependent properties and commands. The reset command
 * awaits the callback supplied by the entry point, and disables itself and back navigation until
 * that callback finishes.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Core;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Services.PluginNavigation;
using HMI.Core.Services.PluginNavigation.Messages;
using HMI.Core.TransactionStaging;
using HMI.Runtime.Xamarin.Services;
using NE107.Lib.Payload;
using NE107.Lib.Utils;
using NE107.Plugin.Xamarin.Internationalization;
using NE107.Service.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Theme = HMI.Runtime.Xamarin.Services.Theme;

namespace NE107.Plugin.Xamarin.ViewModels
{
    internal class DetailedStatusViewModel : StatusBaseViewModel
    {
        protected readonly HMI.Core.INavigation navigation;

        /// <summary>
        /// Read once from the service in the constructor; it never changes afterwards.
        /// </summary>
        private readonly bool isResetErrorsSupported;
        /// <summary>
        /// Cleared while a reset runs; read by the reset command's can-execute and by
        /// PreviewBackPress.
        /// </summary>
        private bool canReset = true;

        public DetailedStatusViewModel(MobilePlugin plugin, NE107PluginXamarinTexts texts, HMI.Core.INavigation navigation)
            : base(plugin, texts)
        {
            this.navigation = navigation;
            isResetErrorsSupported = plugin.GetService<INE107Service>().HasClearEventsFunctionality;
        }

        public Func<Task> ResetErrorsCallback { get; set; }

        public bool IsDeviceOk { get; set; }

        /// <summary>
        /// With Groups null the comparison null &gt; 0 is false, so the button stays hidden.
        /// </summary>
        public bool ResetButtonVisible
            => isResetErrorsSupported && Groups?.Count() > 0;

        public string ResetButtonText => Texts.ResetButtonText.Value;

        public string DeviceOkText => Texts.NE107_StatusInfo_DeviceOk.Value;

        public ICommand SetMappingCommand
            => new Command<GroupViewModel>((group) =>
            {
                // Fixed-mapping groups never navigate, and this class never sets
                // canExecuteSetMapping back to true after the first navigation, so later taps are
                // ignored here.
                if (canExecuteSetMapping && group.IsMappable)
                {
                    canExecuteSetMapping = false;
                    using (Plugin.ServiceManager.Get<IPluginNavigationService>(out var navigationService))
                        navigationService.NavigateTo(navigation, PluginID.NE107Mapping, new NE107EventMessage() { EventGroupId = group.GroupId.ToString() });
                }
            });

        public ICommand ResetButtonCommand
            => new Command(async () =>
                 {
                     // Each read of ResetButtonCommand creates a new Command, so raising the
                     // change makes bindings pick up one whose can-execute sees canReset as false.
                     canReset = false;
                     RaisePropertyChanged(nameof(ResetButtonCommand));
                     try
                     {
                         // With no callback there is nothing to await; the flag is restored either way.
                         await (ResetErrorsCallback?.Invoke() ?? Task.CompletedTask);
                     }
                     finally
                     {
                         // The finally block re-enables the button even when the callback throws.
                         canReset = true;
                         RaisePropertyChanged(nameof(ResetButtonCommand));
                     }
                 }, () => !HasUncommitedData && canReset);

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
        /// Every event in a group gets the color derived from its category mask, and groups without
        /// raised events are skipped entirely. An empty result therefore means nothing is raised
        /// and sets IsDeviceOk.
        /// </summary>
        public virtual void Update(StatusInfo statusData)
        {
            var theme = DependencyService.Resolve<IAppSettingsService>().ApplicationTheme;

            var newGroups = new List<GroupViewModel>();
            foreach (var category in statusData.GetRaisedCategories(true))
            {
                var groups = new List<GroupViewModel>();
                foreach (var group in statusData.GetRaisedGroups(category.Id, false))
                {
                    var raisedEvents = group.GetRaisedEvents(true, false);
                    if (!raisedEvents.Any())
                        continue;

                    var mask = category.Mask;
                    var color = ResourceResolver.ColorFromCategoryMask(mask, theme);
                    var events = new List<EventViewModel>();
                    foreach (var @event in group.GetRaisedEvents(true, false))
                    {
                        var evViewModel = new EventViewModel(Texts, @event.Id)
                        {
                            ParentName = group.Label.Value,
                            Name = @event.Label.Value,
                            InfoColor = color,
                            Description = @event.Description.Value,
                            MeasuresBody = @event.Measures.Value
                        };
                        events.Add(evViewModel);
                    }

                    // The mask is cut to its low byte before choosing the icon, so a mask of 0x104
                    // selects the icon for 0x04.
                    GroupViewModel groupViewModel = new GroupViewModel(deviceStatusIconResolver.StatusIconFromCategoryMask((NE107DeviceStatus)(byte)mask, false), mask, group.Id)
                    {
                        Category = category.Label.Value,
                        Name = group.Label.Value,
                        Events = events,
                        IsFixedMapping = group.MappingFixed
                    };
                    groups.Add(groupViewModel);
                }

                newGroups.AddRange(groups);
            }

            // Only changes in order or content of masks, group ids or event ids replace Groups.
            // New labels or descriptions with identical ids are not shown.
            if (CheckNewData(newGroups))
            {
                Groups = newGroups;
                IsDeviceOk = Groups == null || !Groups.Any();
                RaisePropertyChanged(nameof(ResetButtonVisible));
                RaisePropertyChanged(nameof(IsDeviceOk));
                RaisePropertyChanged(nameof(FilteredGroups));
                UpdateFilterText();
                SearchCommand.RaiseCanExecuteChanged();
                FilterCommand.RaiseCanExecuteChanged();
            }
        }

        protected override Task<bool> PreviewBackPress(bool requestFullRewind)
        {
            // While a reset is running the method answers false without consulting the base class.
            if (!canReset)
                return Task.FromResult(false);
            return base.PreviewBackPress(requestFullRewind);
        }

        /// <summary>
        /// Compares the old and new lists as ordered sequences. On the first call Groups is null
        /// while newGroups is not, so the result is true. Old groups [1, 2] against new [2, 1] also
        /// give true, because SequenceEqual respects order.
        /// </summary>
        private bool CheckNewData(List<GroupViewModel> newGroups)
        {
            bool result = false;

            var oldGroupMasks = Groups?.Select(g => g.CategoryMask).ToList();
            var newGroupMasks = newGroups?.Select(g => g.CategoryMask).ToList();
            if (oldGroupMasks != null || newGroupMasks != null)
                result |= oldGroupMasks == null || newGroupMasks == null || !oldGroupMasks.SequenceEqual(newGroupMasks);

            var oldGroupIds = Groups?.Select(g => g.GroupId).ToList();
            var newGroupIds = newGroups?.Select(g => g.GroupId).ToList();
            if (oldGroupIds != null || newGroupIds != null)
                result |= oldGroupIds == null || newGroupIds == null || !oldGroupIds.SequenceEqual(newGroupIds);

            // OfType drops null entries before the event ids are compared.
            var oldEventIds = Groups?.SelectMany(g => g.Events).OfType<EventViewModel>().Select(e => e.EventId).ToList();
            var newEventIds = newGroups?.SelectMany(g => g.Events).OfType<EventViewModel>().Select(e => e.EventId).ToList();
            if (oldEventIds != null || newEventIds != null)
                result |= oldEventIds == null || newEventIds == null || !oldEventIds.SequenceEqual(newEventIds);

            return result;
        }
    }
}

/*
 * Keeps the list's filter and sort state between calls: a set of chosen event type ids picked
 * through a popup, a free-text search string and a sort mode. SelectEventTypeFilter builds the
 * picker from the types found in the current entries and updates the selection. ApplyFilter then
 * narrows and orders any entry sequence by that state, and Reset clears either the search alone or
 * everything. A selection that covers every offered type is stored as empty, so it means no type
 * filter.
 */
using EventLog.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static EventLog.UI.Mobile.ViewModels.EventLogFilter;

namespace EventLog.UI.Mobile.ViewModels
{
    internal class EventLogFilter
    {
        public enum SortMode
        {
            StartTimeDesc,
            EndTimeDesc
        }
        private readonly EventLogUIMobileTexts texts;
        private readonly IResourceResolverService resourceResolver;

        public SortMode SortBy { get; set; }
        public string FilteredText { get; set; } = string.Empty;
        public bool IsTextFilterActive
        {
            get => FilteredText != string.Empty;
        }

        /// <summary>
        /// Empty means no type restriction; ApplyFilter only filters by type when this has items.
        /// </summary>
        private IEnumerable<int> selectedEventTypes = Enumerable.Empty<int>();

        public EventLogFilter(EventLogUIMobileTexts texts, IResourceResolverService resourceResolver)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.resourceResolver = resourceResolver ?? throw new ArgumentNullException(nameof(resourceResolver));
        }

        public async Task<bool> SelectEventTypeFilter(IEnumerable<EntryViewModel> entries)
        {
            // One picker item per distinct event type id, taking icon and name from the first
            // entry of that type; items already in the current selection start checked.
            var filterItems = entries
                .GroupBy(entry => entry.EventType.Id)
                .Select(group => group.First())
                .Select(entry => new PickerViewModelItem<int>
                {
                    Key = entry.EventType.Id,
                    Icon = ImageSource.FromFile(entry.EventType.ResourceImage.IconPath.Replace(".svg", ".png")),
                    IsCheckboxVisible = true,
                    IsIconVisible = true,
                    IsTextVisible = true,
                    Text = entry.EventType.Name.Value,
                    IsChecked = selectedEventTypes.Contains(entry.EventType.Id)
                });
            var filter = new HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker.PickerViewModel<PickerViewModelItem<int>>(filterItems)
            {
                DialogTitle = texts.NamurPopupTitle.Value,
                CancelButtonText = texts.PopupCancelButtonText.Value,
                PositiveButtonText = texts.PopupOkButtonText.Value,
            };
            // The popup service is looked up through the MAUI DependencyService on each call and
            // awaited until the user closes the dialog.
            var filterResult = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(filter);
            if (filterResult.Result == PopupResult.Yes)
            {
                selectedEventTypes = filterResult.Data.SelectedItems.Select(item => item.Key);
                // Choosing every offered type, e.g. all three of ids 1, 2 and 5, equals no
                // restriction, so the flag is cleared and the selection reset to empty.
                bool removedAll = new HashSet<int>(filterItems.Select(item => item.Key)).SetEquals(selectedEventTypes);
                IsEventTypeFilterActive = !removedAll;
                if (removedAll)
                {
                    selectedEventTypes = Enumerable.Empty<int>();
                }
                // True tells the caller the selection may have changed and the list should be
                // filtered again; cancel returns false and leaves the state as it was.
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool IsEventTypeFilterActive { get; private set; }

        public IEnumerable<EntryViewModel> ApplyFilter(IEnumerable<EntryViewModel> unfilteredItems)
        {
            IEnumerable<EntryViewModel> filteredItems = unfilteredItems;
            if (selectedEventTypes.Any())
            {
                filteredItems = unfilteredItems.Where(item => selectedEventTypes.Any(evType => evType == item.EventType.Id));
            }

            if (IsTextFilterActive)
            {
                // Name and details are compared case-insensitively by lowercasing both sides; the
                // time strings are matched as they are against the lowercased search text, and
                // null fields never match.
                filteredItems = filteredItems.Where(item =>
                {
                    string lowerFilter = FilteredText.ToLower();
                    bool matchesEventName = item.EventName?.ToLower().Contains(lowerFilter) == true;
                    bool matchesDetails = item.EventDetails?.ToLower().Contains(lowerFilter) == true;
                    bool matchesStartTime = item.StartTimeString?.Contains(lowerFilter) == true;
                    bool matchesEndTime = item.EndTimeString?.Contains(lowerFilter) == true;

                    return matchesEventName || matchesDetails || matchesStartTime || matchesEndTime;
                });
            }

            // Newest first by the chosen tick value; entries built without a start or end entry
            // carry 0 ticks, so under EndTimeDesc ongoing events sort last.
            return filteredItems.OrderByDescending(entry => SortBy switch
            {
                SortMode.StartTimeDesc => entry.StartTicks,
                SortMode.EndTimeDesc => entry.EndTicks,
                _ => entry.EndTicks
            });
        }

        /// <summary>
        /// searchOnly true clears just the text search and keeps the chosen event types.
        /// </summary>
        public void Reset(bool searchOnly)
        {
            if (!searchOnly)
            {
                selectedEventTypes = Enumerable.Empty<int>();
                IsEventTypeFilterActive = false;
            }
            FilteredText = string.Empty;
        }
    }
}

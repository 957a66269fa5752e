/*
 * Holds the event-log list's filter state (the chosen event-type ids, a search text and a sort
 * mode) and applies it to entry view models. SelectEventTypeFilter builds a picker from the
 * distinct event types of the given entries, shows it through the popup service and stores the
 * confirmed selection. ApplyFilter narrows and orders an entry sequence using the current state,
 * and Reset clears it. Entries passed to either method need a non-null EventType, because both
 * read its Id.
 */
using EventLog.Service.API;
using EventLog.UI.Xamarin.Internationalization;
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Actions;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.Xamarin.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace EventLog.UI.Xamarin.ViewModels
{
    internal class EventLogFilter
    {
        private readonly EventLogUIXamarinTexts texts;
        private readonly IResourceResolverService resourceResolver;

        public EventLogFilter(EventLogUIXamarinTexts texts, IResourceResolverService resourceResolver)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.resourceResolver = resourceResolver ?? throw new ArgumentNullException(nameof(resourceResolver));
        }

        /// <summary>
        /// Chooses which tick value ApplyFilter sorts on, largest first.
        /// </summary>
        public enum SortMode
        {
            StartTimeDesc,
            EndTimeDesc
        }

        /// <summary>
        /// Ids of the event types kept in the picker; while empty, ApplyFilter does no type
        /// filtering and every type passes.
        /// </summary>
        private IEnumerable<int> selectedEventTypes = Enumerable.Empty<int>();
        public bool IsTextFilterActive
        {
            get => FilteredText != string.Empty;
        }

        public SortMode SortBy { get; set; } = SortMode.EndTimeDesc;
        public string FilteredText { get; set; } = string.Empty;

        /// <summary>
        /// Returns true only when the picker is confirmed with the positive button, after storing
        /// the new selection; on any other result the state is unchanged and false is returned.
        /// </summary>
        public async Task<bool> SelectEventTypeFilter(IEnumerable<EntryViewModel> entries)
        {
            // Builds one picker item per distinct event type id, taking the icon and name from the
            // first entry of each group; an item starts checked only if its id is in the current
            // selection, so on first use every box is unchecked.
            var filterItems = entries
                .GroupBy(entry => entry.EventType!.Id)
                .Select(group => group.First())
                .Select(entry => new PickerViewModelItem<int>()
                {
                    Key = entry.EventType.Id,
                    Icon = SvgImageSource.FromStream(() => resourceResolver.GetResourceStream(entry.EventType.ResourceImage.IconPath, theme: null)),
                    IsCheckboxVisible = true,
                    IsIconVisible = true,
                    IsTextVisible = true,
                    Text = entry.EventType.Name.Value,
                    IsChecked = selectedEventTypes.Contains(entry.EventType.Id)
                });

            var pickerViewModel = new PickerViewModel<PickerViewModelItem<int>>(filterItems)
            {
                DialogTitle = texts.NamurPopupTitle.Value,
                NegativeButtonText = texts.PopupCancelButtonText.Value,
                PositiveButtonText = texts.PopupOkButtonText.Value
            };
            var response = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(pickerViewModel);

            if(response.Result == PopupResult.Positive)
            {
                selectedEventTypes = response.Data.SelectedItems.Select(item => item.Key);

                // The filter counts as active when the confirmed ids differ from the offered ids:
                // with {1, 2, 3} offered, confirming {1, 3} makes it active, while confirming all
                // three leaves it inactive.
                var originalFilter = new HashSet<int>(filterItems.Select(item=>item.Key));
                IsEventTypeFilterActive = !originalFilter.SetEquals(selectedEventTypes);

                return true;
            }
            return false;
        }

        public bool IsEventTypeFilterActive { get; private set; }

        /// <summary>
        /// Applies the type filter first, then the search text, then orders by StartTicks or
        /// EndTicks in descending order, depending on SortBy.
        /// </summary>
        public IEnumerable<EntryViewModel> ApplyFilter(IEnumerable<EntryViewModel> unfilteredItems)
        {
            IEnumerable<EntryViewModel> filteredItems = unfilteredItems;

            // filter the entries
            if (selectedEventTypes.Any())
            {
                filteredItems = unfilteredItems.Where(item =>
                    selectedEventTypes.Any(evType => evType == item.EventType!.Id)
                );
            }

            // filter the entries via searchtext
            if (IsTextFilterActive)
            {
                filteredItems = filteredItems.Where(item =>
                {
                    // Only EventName and EventDetails are lowercased before matching; the start
                    // and end time strings are searched as they are, using the lowercased text.
                    var searchText = FilteredText.ToLower();

                    if (item.EventName != null && item.EventName.ToLower().Contains(searchText))
                        return true;

                    if (item.EventDetails != null && item.EventDetails.ToLower().Contains(searchText))
                        return true;

                    if (item.StartTimeString != null && item.StartTimeString.Contains(searchText))
                        return true;

                    if (item.EndTimeString != null && item.EndTimeString.Contains(searchText))
                        return true;

                    return false;

                });
            }

            // order items
            return filteredItems.OrderByDescending(entry => SortBy == SortMode.StartTimeDesc ? entry.StartTicks : entry.EndTicks);
        }


        /// <summary>
        /// With searchOnly true, only the search text is cleared; the event-type selection and its
        /// active flag are kept.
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

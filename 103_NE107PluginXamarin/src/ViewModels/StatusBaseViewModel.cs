/*
 * Base view model for status screens that show a list of groups narrowed by two separate
 * predicates: a category filter picked in a popup and a text search from the toolbar. The toolbar
 * puts a filter icon on the left and a search box on the right, and both commands run only while
 * Groups has items. Each change to a predicate raises a change for FilteredGroups, which is
 * recomputed from Groups on every read. The info bar shows how many groups are shown and offers a
 * cancel action that resets both predicates, while access-mode changes refresh the footer flag.
 */
using HMI.Controls.Xamarin.Controls.NE107;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Controls.Toolbar.Items;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Services;
using HMI.Core.IoCContainer;
using LogLibrary;
using NE107.Lib.Utils;
using NE107.Plugin.Xamarin.Internationalization;
using NE107.Plugin.Xamarin.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace NE107.Plugin.Xamarin.ViewModels
{
    internal abstract class StatusBaseViewModel : MobileViewModel<NE107PluginXamarinTexts>
    {
        /// <summary>
        /// Both predicates start by accepting every group, and FilteredGroups keeps a group only
        /// when both return true.
        /// </summary>
        protected Func<GroupViewModel, bool> filterGroupFunc = entry => true;
        protected Func<GroupViewModel, bool> searchGroupFunc = entry => true;
        /// <summary>
        /// Starts as the inverse of read-only mode and is later set from the access mode in
        /// OnAccessModeChanged.
        /// </summary>
        protected bool canExecuteSetMapping = true;
        protected NamurPopupViewModel filterPopup;

        protected ToolbarItemViewModel filterToolbarItem;
        protected ToolbarItemViewModel searchToolbarItem;

        protected readonly DeviceStatusIconResolver deviceStatusIconResolver;

        private bool hasUncommitedData;
        private AsyncCommand<object> filterCommand;
        private IAsyncCommand<object> searchCommand;

        public StatusBaseViewModel(MobilePlugin plugin, NE107PluginXamarinTexts texts) : base(plugin, texts)
        {
            canExecuteSetMapping = !IsReadOnlyMode;
            deviceStatusIconResolver = plugin.Context.IoCContainer.Resolve<DeviceStatusIconResolver>();

            // SetupPopups is virtual and runs inside this constructor, so an override runs before
            // the derived class's constructor body and must not depend on that class's own fields.
            SetupPopups();
        }

        protected override void SetupToolbar()
        {
            // A screen opened from the main tab gets a tab item, and any other source gets a back
            // button.
            ToolbarConfig.NavigationItem = Plugin.NavigationInfo.Source == NavigationInfo.NavigationSource.MainTab
                ? NavigationItemType.Tab
                : NavigationItemType.Back;
            ToolbarConfig.HasNamurItem = false;

            filterToolbarItem = ToolbarConfig.ConfigureSlot(
                ToolbarSlot.Left,
                FilterCommand,
                ToolbarItemType.Icon,
                iconSize: ToolbarItemIconSize.Medium);

            // When the search state changes, both the category filter and the search are reset,
            // and the info bar visibility then follows the new state.
            searchToolbarItem = ToolbarConfig.ConfigureSearchToolbarItem(
                ToolbarSlot.Right,
                SearchCommand,
                Texts.ToolbarSearchPlaceholder.Value,
                state => 
                {
                    ClearSearchAndFilter();
                    // Show toolbar info bar only after we filter or search by text
                    ToolbarConfig.InfoBar.IsVisible = state;
                });

            ToolbarConfig.InfoBar.CommandText = Texts.ToolbarFilterCancelText.Value;
            // The cancel action resets both predicates; when the search context is enabled only
            // its text is emptied here, otherwise the info bar is hidden directly.
            ToolbarConfig.InfoBar.Command = new Command(() =>
            {
                ClearSearchAndFilter();

                // Clear search bar text
                if (ToolbarConfig.CurrentContext.IsEnabled)
                {
                    ToolbarConfig.CurrentContext.SearchText = string.Empty;
                } 
                else
                {
                    ToolbarConfig.InfoBar.IsVisible = false;
                }
            });
        }

        protected virtual void SetupPopups()
        {
            var statusCategoryFactory = Plugin.Context.IoCContainer.Resolve<StatusCategoryViewModelFactory>();

            // add descending order and by using chevron with fixed width and height in tree view control, the text is never misaligned.
            var categories = Enum.GetValues(typeof(NE107DeviceStatus)).Cast<NE107DeviceStatus>().OrderByDescending(status => status).Select(status => statusCategoryFactory.BuildCategory(status));
            // Each NE107DeviceStatus value becomes one category, with the highest enum value
            // first, and the popup's item count later counts as the total number of categories.
            filterPopup = new NamurPopupViewModel(categories)
            {
                DialogTitle = Texts.NamurFilterPopupTitle.Value,
                CancelButtonText = Texts.PopupCancelButtonText.Value,
                PositiveButtonText = Texts.PopupOkButtonText.Value
            };
        }

        public bool HasUncommitedData 
        { 
            get => hasUncommitedData; 
            set => SetProperty(ref hasUncommitedData, value); 
        }
        public IEnumerable<GroupViewModel> Groups { get; set; }
        /// <summary>
        /// Returns null when Groups is null; otherwise it builds a new array on each read, so
        /// counting it runs both predicates over every group again.
        /// </summary>
        public IEnumerable<GroupViewModel> FilteredGroups => Groups?.Where(g => filterGroupFunc.Invoke(g) && searchGroupFunc.Invoke(g)).ToArray();
        /// <summary>
        /// The footer needs its extra action when there are unsaved changes or the screen is
        /// read-only.
        /// </summary>
        public bool IsExtraActionNeeded => HasUncommitedData || IsReadOnlyMode;

        /// <summary>
        /// Created once on first access, and because multiple executions are off, repeated taps
        /// cannot open overlapping filter popups.
        /// </summary>
        protected AsyncCommand<object> FilterCommand =>
            filterCommand ?? (filterCommand = new AsyncCommand<object>(async _ => await ShowFilterItemsPopup(),
                CanExecuteSearchAndFilter,
                allowsMultipleExecutions: false));

        protected IAsyncCommand<object> SearchCommand =>
            searchCommand ?? (searchCommand = new AsyncCommand<object>(text =>
            {
                // The toolbar passes the search text as an object, so it is cast to string before
                // the predicate is replaced and the shown count is written to the info bar.
                SearchItems((string)text);
                ToolbarConfig.InfoBar.Text = string.Format(Texts.ToolbarShowingXItemsKey.Value, FilteredGroups.Count());

                return Task.CompletedTask;
            }, _ => CanExecuteSearchAndFilter(), allowsMultipleExecutions: false));

        /// <summary>
        /// A new Command instance is built on every read of this property.
        /// </summary>
        public ICommand EventTappedCommand => new Command<EventViewModel>(async (e) =>
        {
            var eventsDescriptionPopupViewModel = new EventDescriptionViewModel
            {
                DialogTitle = e.ParentName,
                Header1 = e.Name,
                Description1 = e.Description,
                Header2 = e.MeasuresHeader,
                Description2 = e.MeasuresBody,
                PositiveButtonText = Texts.EventDetailsOk.Value
            };
            await global::Xamarin.Forms.DependencyService.Resolve<IPopupService>().ShowAsPopup(new EventDescriptionPopupView(eventsDescriptionPopupViewModel), eventsDescriptionPopupViewModel);
        });

        private bool CanExecuteSearchAndFilter() => Groups != null && Groups.Any();

        private void SearchItems(string text)
        {
            // The match ignores case by lowercasing both sides and checks both the group name and
            // its category, so "pres" matches a group named "Pressure".
            searchGroupFunc = group =>
            {
                var inputText = text.ToLower();

                var groupName = group.Name.ToLower();
                var categoryName = group.Category.ToLower();

                if (groupName.Contains(inputText) || categoryName.Contains(inputText)) { return true; }

                return false;
            };

            // Ui Refresh
            RaisePropertyChanged(nameof(FilteredGroups));
        }

        private async Task ShowFilterItemsPopup()
        {
            var result = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(filterPopup);
            // The filter changes only when the user confirms; on cancel the current predicates
            // stay as they are.
            if (result.Result == PopupResult.Ok)
            {
                FilterItems(result.Data.SelectedCategories, filterPopup.Items.Count);
            }

            // The bar shows only when some but not all categories are selected: 2 of 4 shows it,
            // while 0 of 4 or 4 of 4 hides it.
            ToolbarConfig.InfoBar.IsVisible = result.Data.SelectedCategories.Any() && result.Data.SelectedCategories.Count() != filterPopup.Items.Count;
        }

        /// <summary>
        /// Passing reloadUI as false skips the list refresh, and passing searchOnly as true keeps
        /// the category filter and its popup selections.
        /// </summary>
        private void ClearSearchAndFilter(bool reloadUI = true, bool searchOnly = false)
        {
            if (!searchOnly)
            {
                filterPopup?.ClearSelections();
                filterGroupFunc = group => true;
            }
            searchGroupFunc = group => true;
            if (reloadUI) RaisePropertyChanged(nameof(FilteredGroups));
        }

        private void FilterItems(IEnumerable<StatusCategoryViewModel> selectedCategories, int totalCategoryCount)
        {
            // An empty selection is handled like cancel and also clears any text search.
            if (!selectedCategories.Any())
            {
                ClearSearchAndFilter();
                return;
            }

            filterGroupFunc = group =>
            {
                if (!selectedCategories.Any()) return true;
                // A group passes only when its CategoryMask equals a selected category's mask cast
                // to uint, so this is an exact match rather than a bit test.
                return selectedCategories.FirstOrDefault(c => (uint)c.CategoryMask == group.CategoryMask) != null;
            };

            RaisePropertyChanged(nameof(FilteredGroups));

            // With every category selected the predicate still runs but keeps all groups, so the
            // info bar is hidden.
            if (selectedCategories.Count() == totalCategoryCount)
            {
                ToolbarConfig.InfoBar.IsVisible = false;
            }
            else
            {
                UpdateFilterText();
                ToolbarConfig.InfoBar.IsVisible = true;
            }
        }

        protected void UpdateFilterText()
        {
            // FilteredGroups is null while Groups is unset, and in that case the info bar text is
            // left unchanged.
            if (FilteredGroups is null) return;

            var showing = FilteredGroups.Count();
            ToolbarConfig.InfoBar.Text = string.Format(Texts.ToolbarShowingXItemsKey.Value, showing);
            ToolbarConfig.InfoBar.CommandText = Texts.ToolbarFilterCancelText.Value;
        }

        protected override void OnAccessModeChanged(PluginAccessMode accessMode)
        {
            // Only full access allows setting the mapping.
            canExecuteSetMapping = accessMode.IsFull();

            // This updates the footer view based on current user role's access to view or to update the action button
            RaisePropertyChanged(nameof(IsExtraActionNeeded));
        }
    }
}

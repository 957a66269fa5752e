/*
 * A base view model for status screens that keeps a collection of groups and exposes the subset
 * passing two separate predicates, one set by the category filter popup and one by toolbar search.
 * The toolbar gets a filter button, a search field and an info bar whose cancel command resets
 * both predicates and all stored category checks. Filter choices are kept in a dictionary keyed by
 * category, so the popup reopens with the last accepted checks. Each predicate change raises a
 * change notification for FilteredGroups, which re-runs both predicates against Groups every time
 * it is read. Access mode changes update whether mapping may run.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;

using HMI.Controls.Mobile.Controls.NE107;
using HMI.Controls.Mobile.Controls.Popup;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Controls.Toolbar.Items;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;

using NE107.Lib.Utils;
using NE107.Plugin.Mobile.Internationalization;
using NE107.Plugin.Mobile.Views;

namespace NE107.Plugin.Mobile.ViewModels;
internal abstract class StatusBaseViewModel : MobileViewModel<NE107PluginMobileTexts>
{
    /// <summary>
    /// Maps each status category to whether it was checked in the last accepted filter popup;
    /// SetupPopups fills it with every category unchecked.
    /// </summary>
    protected Dictionary<StatusCategoryViewModel, bool> filterCategories;
    protected ToolbarItemViewModel filterToolbarItem;
    protected ToolbarItemViewModel searchToolbarItem;

    /// <summary>
    /// Both predicates start as accept-all, and FilteredGroups keeps a group only when it passes
    /// both.
    /// </summary>
    protected Func<GroupViewModel, bool> filterGroupFunc = (entry) => true;
    protected Func<GroupViewModel, bool> searchGroupFunc = (entry) => true;

    protected readonly DeviceStatusIconResolver deviceStatusIconResolver;
    private bool hasUncommitedData;
    protected bool canExecuteSetMapping = true;

    public StatusBaseViewModel(MobilePlugin plugin, NE107PluginMobileTexts texts) : base(plugin, texts)
    {
        // Mapping starts enabled only outside read-only mode; OnAccessModeChanged updates it
        // later.
        canExecuteSetMapping = !IsReadOnlyMode;
        this.deviceStatusIconResolver = plugin.Context.IoCContainer.Resolve<DeviceStatusIconResolver>();
        // Calls the virtual SetupPopups from the base constructor, so an override runs before the
        // derived constructor body has executed.
        SetupPopupsInit();
    }

    protected override void SetupToolbar()
    {
        // Screens opened from the drawer show a Home item; every other source shows Back.
        ToolbarConfig.NavigationItem = this.Plugin.NavigationInfo.Source == NavigationInfo.NavigationSource.Drawer ? NavigationItemType.Home : NavigationItemType.Back;
        ToolbarConfig.HasNamurItem = false;
        this.filterToolbarItem = ToolbarConfig.ConfigureSlot(ToolbarSlot.First, this.FilterCommand, ToolbarItemType.Filter, null, ToolbarItemIconSize.Standard, null);
        // Toggling search clears both predicates and their stored checks, then sets the info bar
        // visibility to the state value passed to the callback.
        this.searchToolbarItem = ToolbarConfig.ConfigureSearchToolbarItem(ToolbarSlot.Second, this.SearchCommand, this.Texts.ToolbarSearchPlaceholder.Value, (state) =>
        {
            this.ClearSearchAndFilter(true, false);

            this.ToolbarConfig.InfoBar.IsVisible = state;
        });

        ToolbarConfig.InfoBar.CommandText = this.Texts.ToolbarFilterCancelText.Value;
        // Cancel resets search and filter, then either empties the enabled context's search text
        // or hides the info bar when the context is disabled.
        ToolbarConfig.InfoBar.Command = new Command(() =>
        {
            this.ClearSearchAndFilter(true, false);

            if (this.ToolbarConfig.CurrentContext.IsEnabled)
            {
                ToolbarConfig.CurrentContext.SearchText = string.Empty;
            }
            else
            {
                ToolbarConfig.InfoBar.IsVisible = false;
            }
        });
    }

    protected void SetupPopupsInit()
    {
        SetupPopups();
    }

    protected virtual void SetupPopups()
    {
        var statusCategoryFactory = this.Plugin.Context.IoCContainer.Resolve<StatusCategoryViewModelFactory>();
        // Builds one category per NE107DeviceStatus value, ordered from the highest enum value to
        // the lowest, all unchecked.
        this.filterCategories = Enum.GetValues(typeof(NE107DeviceStatus)).
            Cast<NE107DeviceStatus>().
            OrderByDescending(status => status).
            Select(status => statusCategoryFactory.BuildCategory(status)).
            ToDictionary(c => c, _ => false);
    }

    public bool HasUncommitedData
    {
        get => hasUncommitedData;
        set => SetProperty(ref hasUncommitedData, value);
    }

    public IEnumerable<GroupViewModel> Groups { get; set; }
    public IEnumerable<GroupViewModel> FilteredGroups
    {
        get
        {
            var resultSet = Groups;
            // Yields null when Groups is null; otherwise it materializes a fresh array on every
            // read, so callers counting it re-run both predicates.
            return resultSet?.Where(g => filterGroupFunc(g) && searchGroupFunc(g)).ToArray();
        }
    }

    public bool IsExtraActionNeeded => HasUncommitedData || IsReadOnlyMode;

    private AsyncRelayCommand<object> filterCommand;
    protected AsyncRelayCommand<object> FilterCommand
    {
        // Created once on first read; it can execute only when Groups holds at least one item.
        get => filterCommand ??= new AsyncRelayCommand<object>(async (_) => await ShowFilterItemsPopup(), (_) => CanExecuteSearchAndFilter());
    }

    private IAsyncRelayCommand<object> searchCommand;
    protected IAsyncRelayCommand<object> SearchCommand
    {
        get => searchCommand ??= new AsyncRelayCommand<object>((text) =>
        {
            // The parameter is cast to string, and the info bar then shows the count of groups
            // left after search and filter.
            this.SearchItems((string)text);
            //Notify user to clear filter
            ToolbarConfig.InfoBar.Text = string.Format(Texts.ToolbarShowingXItemsKey.Value, this.FilteredGroups.Count());
            return Task.CompletedTask;
        }, (_) => CanExecuteSearchAndFilter());
    }

    public System.Windows.Input.ICommand EventTappedCommand
    {
        // Each read of this property returns a new Command instance that maps the tapped event's
        // fields onto the description popup.
        get => new Command<EventViewModel>(async (e) =>
        {
            var viewModel = new EventDescriptionViewModel()
            {
                DialogTitle = e.ParentName,
                Header1 = e.Name,
                Description1 = e.Description,
                Header2 = e.MeasuresHeader,
                Description2 = e.MeasuresBody,
                PositiveButtonText = this.Texts.EventDetailsOk.Value
            };

            EventDescriptionPopupView view = new EventDescriptionPopupView(viewModel);
            await DependencyService.Resolve<IPopupService>().ShowPopup(view);

        });
    }

    private bool CanExecuteSearchAndFilter()
    {
        return this.Groups is not null && this.Groups.Any();
    }

    private void SearchItems(string text)
    {
        // Matching is a lowercase substring test on name or category, so a search for "Pump" keeps
        // a group named "Feed pump".
        this.searchGroupFunc = (group) =>
        {
            string finalText = text.ToLower();
            var name = group.Name.ToLower();
            var cat = group.Category.ToLower();

            if (name.Contains(finalText) || cat.Contains(finalText))
                return true;

            return false;
        };

        RaisePropertyChanged(nameof(this.FilteredGroups));
    }

    private async Task ShowFilterItemsPopup()
    {
        try
        {
            // The popup is built from the stored categories, and the loop below restores each
            // item's checked state from the dictionary.
            NamurPopupViewModel filterPopup = new(this.filterCategories.Keys)
            {
                DialogTitle = this.Texts.NamurFilterPopupTitle.Value,
                CancelButtonText = this.Texts.PopupCancelButtonText.Value,
                PositiveButtonText = this.Texts.PopupOkButtonText.Value
            };

            foreach (var kvp in this.filterCategories)
            {
                var item = filterPopup.Items.FirstOrDefault(i => i.Category == kvp.Key);
                if (item is not null)
                {
                    item.IsChecked = kvp.Value;
                }
            }

            var popupResult = await DependencyService.Resolve<HMI.Controls.Mobile.Services.IPopupService>().ShowPickerPopup(filterPopup);

            // Only a Yes result changes anything; cancelling leaves the current filter and stored
            // checks as they were.
            if (popupResult.Result == PopupResult.Yes)
            {
                // Applies the filter before the loop below copies the popup's checks into the
                // dictionary.
                this.FilterItems(popupResult.Data.SelectedCategories, filterPopup.Items.Count);

                //persist filter mode
                foreach (var item in filterPopup.Items)
                {
                    if (this.filterCategories.ContainsKey(item.Category))
                    {
                        this.filterCategories[item.Category] = item.IsChecked;
                    }
                }
                // The bar stays visible only for a partial selection: with five categories, two
                // checked shows it, while none or all five hide it.
                ToolbarConfig.InfoBar.IsVisible = popupResult.Data.SelectedCategories.Any() && popupResult.Data.SelectedCategories.Count() != filterPopup.Items.Count;
            }
        }
        catch (Exception ex)
        {
            // Any failure is logged and swallowed, so the command task completes without faulting.
            this.Logger.Error("+++> ERROR!!!", ex);
        }
    }

    /// <summary>
    /// With searchOnly true the category filter and its checks are kept; with reloadUI false no
    /// change notification is raised.
    /// </summary>
    private void ClearSearchAndFilter(bool reloadUI = true, bool searchOnly = false)
    {
        if (!searchOnly)
        {
            filterGroupFunc = (group) => true;
            foreach (var key in this.filterCategories.Keys)
            {
                this.filterCategories[key] = false;
            }
        }

        searchGroupFunc = (group) => true;

        if (reloadUI)
        {
            RaisePropertyChanged(nameof(this.FilteredGroups));
        }
    }

    private void FilterItems(IEnumerable<StatusCategoryViewModel> selectedCategories, int totalCategoryCount)
    {
        if (!selectedCategories.Any())
        {
            this.ClearSearchAndFilter();
            return;
        }

        // A group passes when its CategoryMask equals the uint value of any selected category's
        // mask.
        this.filterGroupFunc = (group) =>
        {
            if (selectedCategories.Any())
            {
                var selected = selectedCategories.FirstOrDefault(c => (uint)c.CategoryMask == group.CategoryMask);
                return selected != null;
            }

            return true;
        };

        RaisePropertyChanged(nameof(this.FilteredGroups));

        // Selecting every category hides the info bar even though the predicate still applies.
        if (selectedCategories.Count() == totalCategoryCount)
        {
            ToolbarConfig.InfoBar.IsVisible = false;
        }
        else
        {
            this.UpdateFilterText();
            ToolbarConfig.InfoBar.IsVisible = true;
        }
    }

    protected void UpdateFilterText()
    {
        // Nothing to count while Groups is null.
        if (this.FilteredGroups is null)
        {
            return;
        }

        var count = this.FilteredGroups.Count();
        ToolbarConfig.InfoBar.Text = string.Format(Texts.ToolbarShowingXItemsKey.Value, count);
        ToolbarConfig.InfoBar.CommandText = Texts.ToolbarFilterCancelText.Value;
    }

    protected override void OnAccessModeChanged(PluginAccessMode accessMode)
    {
        // Only full access enables mapping; IsExtraActionNeeded is re-announced so bindings read
        // it with the new mode.
        canExecuteSetMapping = accessMode.IsFull();
        RaisePropertyChanged(nameof(IsExtraActionNeeded));
    }
}

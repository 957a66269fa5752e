/*
 * Drives an event log screen. Log groups are read through an EventLogReader and converted to
 * EntryViewModel items. The full result is kept in unfilteredEntries, and Entries holds the subset
 * that EventLogFilter lets through, in its sort order. A refresh starts by setting IsRefreshing to
 * true; RefreshCommand runs RefreshLog and sets it back to false, and that setter re-enables or
 * disables the load-more, options, search and filter commands. The stopRead token source exists
 * only while ReadLog runs: it blocks overlapping refreshes and lets OnClosing cancel an active
 * read. Clear, refresh, export and the two sort modes are offered through an options picker popup.
 */
using System.Collections.Specialized;
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using EventLog.Service.API;
using EventLog.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using PopupResult = HMI.Controls.Mobile.Services.PopupResult;

namespace EventLog.UI.Mobile.ViewModels;
public class MainViewModel : MobileViewModel<EventLogUIMobileTexts>
{
    private const string CsvColumnSeparator = "\t";
    /// <summary>
    /// Identifier under which the clear-log request is staged through the plugin's transaction
    /// stage.
    /// </summary>
    private const string ClearLogTransactionId = "clear_log_id";
    private readonly IEventLogService eventLogService;
    /// <summary>
    /// Non-null only while ReadLog is running, because its finally block resets it to null;
    /// RefreshLog treats a non-null value as a read already in progress.
    /// </summary>
    private CancellationTokenSource stopRead;
    /// <summary>
    /// Most recent read started by RefreshLog or LoadMoreCommand; OnClosing awaits it so the view
    /// does not close while a read is still running.
    /// </summary>
    private Task readLogTask;
    private readonly EventLogReader logReader;
    private readonly EventLogFilter logFilter;
    /// <summary>
    /// Set when the view appears while reading is locked, so that a later access mode change that
    /// unlocks reading triggers the deferred refresh.
    /// </summary>
    private bool readLogOnAccessModeChanged;

    /// <summary>
    /// Every entry converted by the last successful read; Entries is always rebuilt from this list,
    /// so filtering never loses data.
    /// </summary>
    private List<EntryViewModel> unfilteredEntries = [];
    public MvvmHelpers.ObservableRangeCollection<EntryViewModel> Entries { get; } = [];
    private AsyncRelayCommand<object> searchCommand;
    private AsyncRelayCommand filterCommand;

    private AsyncRelayCommand optionsCommand;
    private enum Option
    {
        Clear,
        Refresh,
        Export,
        SortStart,
        SortEnd,
    }
    private string emptyLogText;
    private AsyncRelayCommand refreshCommand;
    private bool isRefreshing;
    private bool canRefresh = true;
    private string loadMoreItemsText;
    private bool isEmptyViewVisible = true;
    private bool canLoadMoreItems;
    private bool isLoadingMoreItems;
    private ICommand loadMoreCommand;

    public MainViewModel(MobilePlugin plugin, EventLogUIMobileTexts texts) : base(plugin, texts)
    {
        eventLogService = plugin.GetService<IEventLogService>();
        logReader = new(eventLogService);
        logFilter = new(texts, Plugin.Context.IoCContainer.Resolve<IResourceResolverService>());
        EmptyLogText = Texts.NoLogEntries.Value;
        LoadMoreItemsText = Texts.LoadMoreItems.Value;
        UpdateSubToolbar(HeaderText, "");
    }

    /// <summary>
    /// If reading is locked, no refresh starts here; OnAccessModeChanged picks it up once access is
    /// granted.
    /// </summary>
    public override Task ViewAppearing(bool refresh)
    {
        readLogOnAccessModeChanged = AccessMode.IsReadLocked();
        if (!AccessMode.IsReadLocked())
        {
            MainThread.BeginInvokeOnMainThread(() => IsRefreshing = true);
        }
        return base.ViewAppearing(refresh);
    }

    protected override void OnAccessModeChanged(PluginAccessMode accessMode)
    {
        // The flag is not cleared here, so every later change that leaves reading unlocked starts
        // another refresh.
        if (readLogOnAccessModeChanged && !AccessMode.IsReadLocked())
        {
            MainThread.BeginInvokeOnMainThread(() => IsRefreshing = true);
        }
    }

    protected override async Task OnClosing()
    {
        // Cancelling first lets the pending read end early. Awaiting it then means the token
        // source is not disposed while the reader still uses it.
        stopRead?.Cancel();
        try
        {
            await readLogTask;
        }
        catch (TaskCanceledException)
        {
        }
        catch (Exception e)
        {
            Logger.Error("EventLog - error while canceling the reading of the log.", e);
        }
        finally
        {
            // ReadLog's using block and finally block normally have already disposed stopRead and
            // reset it to null by this point, so this call usually does nothing.
            stopRead?.Dispose();
        }
    }

    protected override bool IsLoading()
    {
        // The screen counts as loading during a pull refresh, during load-more and whenever the
        // base class reports loading.
        return IsRefreshing || IsLoadingMoreItems || base.IsLoading();
    }

    protected override void SetupToolbar()
    {
        ToolbarConfig.NavigationItem = NavigationItemType.Back;

        ToolbarConfig.ConfigureSlot(ToolbarSlot.First,
            command: FilterCommand,
            itemType: ToolbarItemType.Filter,
            iconSize: ToolbarItemIconSize.Standard);

        ToolbarConfig.ConfigureSearchToolbarItem(
            slot: ToolbarSlot.Second,
            searchCommand: SearchCommand,
            searchPlaceholder: Texts.SearchPlaceholder.Value,
            searchStateChanged: (_) => ClearSearchAndFilter(searchOnly: true));

        ToolbarConfig.InfoBar.BackgroundColor =
            (Color)Application.Current.Resources["listBackgroundColor"];

        // The info bar's action clears both the text search and the event type filter. It empties
        // the search field if that field is enabled, and otherwise hides the bar.
        ToolbarConfig.InfoBar.Command = new Command(() =>
        {
            ClearSearchAndFilter(false);

            if (ToolbarConfig.CurrentContext.IsEnabled)
            {
                ToolbarConfig.CurrentContext.SearchText = string.Empty;
            }
            else
            {
                ToolbarConfig.InfoBar.IsVisible = false;
            }
        });

        // Options are disabled while a refresh runs, so the log cannot be cleared, exported or
        // re-sorted during a read.
        optionsCommand = new(
            execute: ShowOptions,
            canExecute: () => !IsRefreshing
        );
        ToolbarConfig.ConfigureSlot(
            ToolbarSlot.Options,
            command: optionsCommand,
            itemType: ToolbarItemType.Options,
            iconSize: ToolbarItemIconSize.Standard
        );
    }

    /// <summary>
    /// Raises change notifications for the counts and the header, so bindings and the info bar text
    /// are refreshed together. cancelText is the label of the info bar's action.
    /// </summary>
    private void UpdateSubToolbar(string headerText, string cancelText)
    {
        RaisePropertyChanged(nameof(VisibleEntriesCount));
        RaisePropertyChanged(nameof(AllEntriesCount));
        RaisePropertyChanged(nameof(HeaderText));
        ToolbarConfig.InfoBar.Text = headerText;
        ToolbarConfig.InfoBar.CommandText = cancelText;
    }

    /// <summary>
    /// Search and filter need at least one loaded entry and no refresh in progress.
    /// </summary>
    private bool CanExecuteSearchAndFilter => unfilteredEntries.Any() && !IsRefreshing;

    public ICommand SearchCommand => searchCommand ??= new AsyncRelayCommand<object>(
        execute: (object newText) =>
        {
            // The command parameter is cast directly, so anything other than a string or null
            // throws InvalidCastException.
            logFilter.FilteredText = (string)newText;
            FilterItems();
            return Task.CompletedTask;
        },
        canExecute: (_) => CanExecuteSearchAndFilter
    );

    public ICommand FilterCommand => filterCommand ??= new AsyncRelayCommand(execute: async () =>
    {
        // The popup returns false when nothing changed, for example when it is dismissed, and in
        // that case Entries is left as it is.
        if (!await logFilter.SelectEventTypeFilter(unfilteredEntries))
        {
            return;
        }

        FilterItems();
    }, canExecute: () => CanExecuteSearchAndFilter);

    /// <summary>
    /// Re-applies the current text filter, event type filter and sort to the full list, then
    /// replaces Entries with the result in one range add.
    /// </summary>
    private void FilterItems()
    {
        var filteredEntries = logFilter.ApplyFilter(unfilteredEntries);
        Entries.Clear();
        Entries.AddRange(filteredEntries, NotifyCollectionChangedAction.Add);
        UpdateSubToolbar(HeaderText, HasSearchOrFilter ? Texts.ShowAll.Value : "");
    }

    private void ClearSearchAndFilter(bool searchOnly = false)
    {
        // When searchOnly is true, only the text search is reset and the event type filter stays
        // active.
        logFilter.Reset(searchOnly);
        FilterItems();
    }

    /// <summary>
    /// Built anew on each access so that Clear's IsEnabled reflects the current read-only mode when
    /// the popup opens.
    /// </summary>
    private IEnumerable<PickerViewModelItem<Option>> Options =>
       [new()
        {
            Text = Texts.EventLog_UI_Options_Clear.Value,
            IsCheckboxVisible = false,
            IsEnabled = !IsReadOnlyMode,
            IsIconVisible = false,
            Key = Option.Clear,
        },
        new()
        {
            Text = Texts.EventLog_UI_Options_Refresh.Value,
            IsCheckboxVisible = false,
            IsIconVisible = false,
            Key = Option.Refresh,
        },
        new()
        {
            Text = Texts.EventLog_UI_Options_Send.Value,
            IsCheckboxVisible = false,
            IsIconVisible = false,
            Key = Option.Export,
        },
        new()
        {
            Text = Texts.EventLog_UI_Options_Sort_Start.Value,
            IsCheckboxVisible = false,
            IsIconVisible = false,
            Key = Option.SortStart,
        },
        new()
        {
            Text = Texts.EventLog_UI_Options_Sort_End.Value,
            IsCheckboxVisible = false,
            IsIconVisible = false,
            Key = Option.SortEnd,
        }
      ];

    private async Task ShowOptions()
    {
        HMI.Controls.Mobile.Services.IPopupService popupService = DependencyService.Resolve<HMI.Controls.Mobile.Services.IPopupService>();
        HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker.PickerViewModel<HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker.PickerViewModelItem<Option>> model = new(Options)
        {
            DialogTitle = Texts.EventLog_UI_Options_Title.Value,
            IsMultiSelect = false,
            CloseOnSelection = true
        };

        var popupResult = await popupService.ShowPickerPopup(model);
        // Any outcome other than Yes, such as dismissing the popup, leaves everything unchanged.
        if (popupResult.Result != PopupResult.Yes)
        {
            return;
        }

        switch (popupResult.Data.SelectedItem.Key)
        {
            case Option.Clear:
                // ClearLog runs as a staged transaction; if the user cancels the stage, nothing is
                // cleared and no notification is shown.
                var clearResult = await Plugin.TransactionStage.AddDefaultTransaction(ClearLogTransactionId, () => eventLogService.ClearLog());
                if (clearResult.WasCancelled)
                {
                    return;
                }

                // Only Success and Failure produce feedback; any other status ends the option
                // silently.
                switch (clearResult.Result.Status)
                {
                    case RequestStatus.Success:
                        DependencyService.Resolve<HMI.Controls.Mobile.Services.INotificationService>().ShowNotification(
                        Texts.LogCleared.Value,
                        NotificationLevel.Success,
                        durationMs: 3000);
                        // don't wait for the notification to close
                        IsRefreshing = true;
                        break;
                    case RequestStatus.Failure:
                        DependencyService.Resolve<HMI.Controls.Mobile.Services.INotificationService>().ShowNotification(
                        Texts.FailedPermissions.Value,
                        NotificationLevel.Error,
                        durationMs: 3000);
                        break;
                }
                break;
            case Option.Refresh:
                IsRefreshing = true;
                break;
            case Option.Export:
                ExportCommand.Execute(null);
                break;
            case Option.SortStart:
                // Changing the sort mode reorders the existing entries through FilterItems without
                // reading the log again.
                logFilter.SortBy = EventLogFilter.SortMode.StartTimeDesc;
                FilterItems();
                break;
            case Option.SortEnd:
                logFilter.SortBy = EventLogFilter.SortMode.EndTimeDesc;
                FilterItems();
                break;
        }
    }

    private bool HasSearchOrFilter => logFilter.IsEventTypeFilterActive || logFilter.IsTextFilterActive;
    private int VisibleEntriesCount => Entries.Count();
    private int AllEntriesCount => unfilteredEntries.Count();
    /// <summary>
    /// For example, with a filter active, 3 visible entries and 10 loaded, "3 / 10" goes into the
    /// ShowingXItemsFormat text. The partial text for the current sort mode follows after a space;
    /// without a filter only "3" is used.
    /// </summary>
    private string HeaderText
    {
        get
        {
            var itemsInfo = string.Format(CultureInfo.CurrentCulture, Texts.ShowingXItemsFormat.Value,
                HasSearchOrFilter ? $"{VisibleEntriesCount} / {AllEntriesCount}" : $"{VisibleEntriesCount}");
            var filterInfo = logFilter.SortBy == EventLogFilter.SortMode.EndTimeDesc
                ? Texts.EventLog_UI_Options_Sort_End_Partial.Value
                : Texts.EventLog_UI_Options_Sort_Start_Partial.Value;
            return itemsInfo + " " + filterInfo;
        }
    }

    public string EmptyLogText
    {
        get => emptyLogText;
        set => SetProperty(ref emptyLogText, value);
    }

    /// <summary>
    /// Clears both lists and resets the reader before reading, so a refresh always reloads from the
    /// beginning instead of appending.
    /// </summary>
    private async Task RefreshLog()
    {
        // avoid starting another read while one is already started
        if (stopRead != null)
        {
            return;
        }
        // The empty view shows the loading text while the read runs and switches back to the
        // no-entries text afterwards.
        EmptyLogText = Texts.LoadingInfoText.Value;
        IsEmptyViewVisible = true;
        unfilteredEntries.Clear();
        Entries.Clear();
        logReader.Reset();

        readLogTask = ReadLog();
        await readLogTask;

        // The empty view stays visible only if no entry passed the current filter.
        IsEmptyViewVisible = !Entries.Any();
        EmptyLogText = Texts.NoLogEntries.Value;
    }

    private async Task ReadLog()
    {
        // At end of log nothing is read. stopRead stays null and the header is not updated.
        if (logReader.EndOfLog)
        {
            return;
        }
        try
        {
        using (stopRead = new CancellationTokenSource())
        {
            // The info bar is hidden during the read and shown again only if entries are visible
            // afterwards.
            ToolbarConfig.InfoBar.IsVisible = false;
            (EventLogReader.ReadStatus readStatus, IEnumerable<ILogGroup> readGroups) = await logReader.Read(stopRead.Token);

            if (readStatus != EventLogReader.ReadStatus.Error)
            {
                List<EntryViewModel> logGroups = [];
                foreach (ILogGroup item in readGroups)
                {
                    // A group that fails to convert is logged and skipped, so one corrupted entry
                    // does not discard the rest.
                    try
                    {
                        EntryViewModel entry = item.ToEntryViewModel(Texts, Plugin.Context.IoCContainer.Resolve<IResourceResolverService>());
                        logGroups.Add(entry);
                    }
                    catch (Exception e)
                    {
                        Logger.Error("Failed to add event entry: data from the device is corrupted.", e);
                    }
                }
                // A successful read replaces both lists with the groups returned by this read
                // rather than adding to them.
                unfilteredEntries.Clear();
                Entries.Clear();
                unfilteredEntries.AddRange(logGroups);
                Entries.AddRange(logFilter.ApplyFilter(logGroups), NotifyCollectionChangedAction.Add);

                ToolbarConfig.InfoBar.IsVisible = Entries.Any();
            }
            else
            {
                // When reading fails, the existing entries are left as they are and a permission
                // failure notification is awaited.
                await DependencyService.Resolve<HMI.Controls.Mobile.Services.INotificationService>().ShowNotificationAsync(
                    Texts.FailedPermissions.Value,
                    NotificationLevel.Error,
                    durationMs: 3000);
            }
        }
        }
        finally
        {
        // Reset even when the read throws or is cancelled, so a later RefreshLog is not blocked
        // forever.
        stopRead = null;
        }
        // These updates are skipped if an exception escapes the read, because they come after the
        // try/finally block.
        RaisePropertyChanged(nameof(LoadMoreItemsText));
        UpdateSubToolbar(HeaderText, HasSearchOrFilter ? Texts.ShowAll.Value : "");
    }

    /// <summary>
    /// Command that refreshes the event log content.
    /// </summary>
    public ICommand RefreshCommand => refreshCommand ??= new AsyncRelayCommand(async () =>
    {
        await RefreshLog();
        // Clearing the flag recomputes CanLoadMoreItems and re-evaluates the option, search and
        // filter commands.
        IsRefreshing = false;
    }, canExecute: () => CanRefresh);

    public bool IsRefreshing
    {
        get => isRefreshing;
        set
        {
            SetProperty(ref isRefreshing, value);
            // Load-more is blocked during a refresh. Afterwards it is offered only when the reader
            // reports more data and at least one entry is visible.
            if (value)
            {
                CanLoadMoreItems = false;
            }
            else
            {
                CanLoadMoreItems = logReader.CanReadMore && Entries.Any();
            }

            optionsCommand.NotifyCanExecuteChanged();
            searchCommand.NotifyCanExecuteChanged();
            filterCommand.NotifyCanExecuteChanged();
        }
    }

    public bool CanRefresh
    {
        get => canRefresh;
        set
        {
            SetProperty(ref canRefresh, value);
            // Refresh is disabled while more items are loading, so a refresh cannot reset the
            // reader in the middle of a read.
            refreshCommand.NotifyCanExecuteChanged();
        }
    }

    public string LoadMoreItemsText
    {
        get => loadMoreItemsText;
        set => SetProperty(ref loadMoreItemsText, value);
    }

    public bool CanLoadMoreItems
    {
        get => canLoadMoreItems;
        set => SetProperty(ref canLoadMoreItems, value);
    }

    public bool IsLoadingMoreItems
    {
        get => isLoadingMoreItems;
        set
        {
            SetProperty(ref isLoadingMoreItems, value);
            // The load-more label follows the loading state, switching between the loading text
            // and the load-more text.
            LoadMoreItemsText = value ? Texts.LoadingMoreItems.Value : Texts.LoadMoreItems.Value;
        }
    }

    public ICommand LoadMoreCommand => loadMoreCommand ??= new AsyncRelayCommand(async () =>
    {
        IsLoadingMoreItems = true;
        // Refresh stays disabled until this read finishes and is re-enabled at the end.
        CanRefresh = false;

        readLogTask = ReadLog();
        await readLogTask;

        // Uses the same rule as the IsRefreshing setter: more data must be available and at least
        // one entry must be visible.
        CanLoadMoreItems = logReader.CanReadMore && Entries.Any();
        IsLoadingMoreItems = false;
        CanRefresh = true;
    }, canExecute: () => !isLoadingMoreItems);

    /// <summary>
    /// A new command is created on each access. Only the currently visible, filtered Entries are
    /// exported, not the full list.
    /// </summary>
    public ICommand ExportCommand => new Command(async () =>
    {
        EventLogExporter exporter = new(Texts);
        string filePath = await exporter.ExportToXlsx(Entries);

        // The saved file path is shown in a notification, and then the share dialog is opened for
        // that file.
        await DependencyService.Resolve<HMI.Controls.Mobile.Services.INotificationService>().ShowNotificationAsync(
            Texts.EventLog_Notification_Save.Value + " " + filePath, NotificationLevel.Info, 3000);

        await Microsoft.Maui.ApplicationModel.DataTransfer.Share.RequestAsync(new ShareFileRequest()
        {
            Title = string.Empty,
            File = new ShareFile(filePath)
        });
    });

    public bool IsEmptyViewVisible
    {
        get => isEmptyViewVisible;
        set => SetProperty(ref isEmptyViewVisible, value);
    }
}

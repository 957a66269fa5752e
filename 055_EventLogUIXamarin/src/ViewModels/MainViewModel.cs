/*
 * Drives an event log screen: entries are read from the event log service through a reader, turned
 * into entry view models, and kept both as a full list and as a filtered, sorted observable list
 * for display. Setting IsRefreshing to true starts a full reload (from appearing, access unlock,
 * Clear or Refresh), while LoadMoreCommand reads further on from where the reader stands. The
 * stopRead field is non-null only while a read runs: RefreshLog skips its work while it is set,
 * and Close cancels it and waits for the read. Search, event-type filter and sort state live in
 * the filter object, and every change re-applies it to the full list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Input;

using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

using EventLog.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.Xamarin.Services;
using EventLog.Service.API;
using System.Collections.Specialized;

namespace EventLog.UI.Xamarin.ViewModels
{
  public class MainViewModel : MobileViewModel<EventLogUIXamarinTexts>
  {
    private const string CsvColumnSeparator = "\t";
    /// <summary>
    /// Id under which the clear request is staged as a transaction before the service's ClearLog
    /// runs.
    /// </summary>
    private const string ClearLogTransactionId = "clear_log_id";

    private readonly EventLog.Service.API.IEventLogService eventLogService;
    /// <summary>
    /// Set inside ReadLog and reset in its finally block, so a non-null value means a read is in
    /// progress.
    /// </summary>
    private CancellationTokenSource? stopRead = null;
    /// <summary>
    /// Latest read started by RefreshLog or LoadMoreCommand, awaited by Close after cancelling.
    /// </summary>
    private Task? readLogTask;
    /// <summary>
    /// Keeps the read position between calls (EndOfLog, CanReadMore), so Reset must come before a
    /// full reload.
    /// </summary>
    private readonly EventLogReader logReader;
    /// <summary>
    /// Holds search text, event-type selection and sort mode across reads, so new data is shown
    /// with the current filter.
    /// </summary>
    private readonly EventLogFilter logFilter;

    public MainViewModel(MobilePlugin plugin, EventLogUIXamarinTexts texts)
      : base(plugin, texts)
    {
      this.eventLogService = plugin.GetService<IEventLogService>();
      this.logReader = new EventLogReader(this.eventLogService);
      this.logFilter = new EventLogFilter(texts, plugin.Context.IoCContainer.Resolve<IResourceResolverService>());

      this.EmptyLogText = base.Texts.NoLogEntries.Value;
      this.LoadMoreItemsText = base.Texts.LoadMoreItems.Value;
      // No filter is active yet, so the info bar gets no "show all" text.
      this.UpdateSubToolbar(this.HeaderText, "");
    }

    /// <summary>
    /// Cancels a running read, then awaits it so the screen does not outlive its work; a
    /// cancellation surfacing as TaskCanceledException is the expected outcome.
    /// </summary>
    public async Task Close()
    {
      if (this.stopRead != null)
      {
        stopRead!.Cancel();
      }
      try
      {
        await this.readLogTask!;
      }
      catch (TaskCanceledException)
      {
        //expected cancellation intentionally ignored
      }
      catch (Exception ex)
      {
        this.Logger.Error("EventLog - error while canceling the reading of the log.", ex);
      }
    }

    /// <summary>
    /// Remembers that the view appeared while read-locked, so the first load waits for an access
    /// mode change that unlocks reading.
    /// </summary>
    bool readLogOnAccessModeChanged = false;
    public override Task ViewAppearing(bool refresh)
    {
      this.readLogOnAccessModeChanged = this.AccessMode.IsReadLocked();

      if (!this.AccessMode.IsReadLocked())
      {
        // Posted to the main thread because IsRefreshing drives bound UI state and command
        // availability.
        MainThread.BeginInvokeOnMainThread(() => this.IsRefreshing = true);
      }
      return base.ViewAppearing(refresh);
    }

    protected override void OnAccessModeChanged(PluginAccessMode accessMode)
    {
      // Only an unlock after a locked appearance triggers a load; other access changes leave the
      // list as it is.
      if (this.readLogOnAccessModeChanged && !this.AccessMode.IsReadLocked())
      {
        MainThread.BeginInvokeOnMainThread(() => this.IsRefreshing = true);
      }
    }

    protected override void SetupToolbar()
    {
      base.ToolbarConfig.NavigationItem = NavigationItemType.Back;
      this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Start, this.FilterCommand,
        ToolbarItemType.Sort, null, ToolbarItemIconSize.Large);
      // Toggling the search box clears only the search text, keeping any event-type filter.
      this.ToolbarConfig.ConfigureSearchToolbarItem(ToolbarSlot.End, this.SearchCommand, base.Texts.SearchPlaceholder.Value, isEnabled =>
      {
        this.ClearSearchAndFilter(searchOnly: true);
      });

      base.ToolbarConfig.InfoBar.BackgroundColor = (Color)Application.Current.Resources["listBackgroundColor"];
      // The info bar's "show all" action drops search and filter; with search open it also empties
      // the search box, otherwise it hides the bar.
      this.ToolbarConfig.InfoBar.Command = new Command(() =>
      {
        this.ClearSearchAndFilter();
        if (this.ToolbarConfig.CurrentContext.IsEnabled)
        {
          this.ToolbarConfig.CurrentContext.SearchText = string.Empty;
        }
        else
        {
          this.ToolbarConfig.InfoBar.IsVisible = false;
        }
      });

      // Options are unavailable while a refresh runs, since Clear, Refresh and sorting would
      // change the list under it.
      this.optionsCommand = new AsyncCommand(this.ShowOptions, () => this.IsRefreshing is false);
      this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Last, this.optionsCommand, ToolbarItemType.Ellipsis, null, ToolbarItemIconSize.Large);
    }

    /// <summary>
    /// Count and header notifications come first so bound labels match the info bar text set after
    /// them.
    /// </summary>
    void UpdateSubToolbar(string headerText, string cancelText)
    {
      this.RaisePropertyChanged(nameof(this.VisibleEntriesCount));
      this.RaisePropertyChanged(nameof(this.AllEntriesCount));
      this.RaisePropertyChanged(nameof(this.HeaderText));
      this.ToolbarConfig.InfoBar.Text = headerText;
      this.ToolbarConfig.InfoBar.CommandText = cancelText;
    }

    /// <summary>
    /// Nothing to search or filter before entries are loaded, and the full list must not be
    /// filtered while a reload is replacing it.
    /// </summary>
    bool CanExecuteSearchAndFilter => this.unfilteredEntries.Any() && !this.IsRefreshing;

    AsyncCommand<object>? searchCommand;
    public ICommand SearchCommand => searchCommand ??= new AsyncCommand<object>(_ =>
    {
      // The command parameter is the new search text; null is passed on to the filter unchanged.
      string? newText = (string?)_;
      this.logFilter.FilteredText = newText;
      this.FilterItems();
      return Task.CompletedTask;
    }, canExecute: _ => this.CanExecuteSearchAndFilter);

    AsyncCommand? filterCommand;
    public ICommand FilterCommand => filterCommand ??= new AsyncCommand(async () =>
    {
      var result = await this.logFilter.SelectEventTypeFilter(this.unfilteredEntries);
      // A result equal to false leaves the displayed list untouched.
      if (result.Equals(false))
        return;

      this.FilterItems();
    }, canExecute: () => this.CanExecuteSearchAndFilter);

    /// <summary>
    /// Always rebuilds from the full list, so successive searches do not narrow an already filtered
    /// set; for example 10 entries with a search matching 3 leave 3 in Entries and a "3 / 10"
    /// header.
    /// </summary>
    void FilterItems()
    {
      var filteredEntries = this.logFilter.ApplyFilter(this.unfilteredEntries);
      this.Entries.Clear();
      this.Entries.AddRange(filteredEntries, NotifyCollectionChangedAction.Add);
      this.UpdateSubToolbar(this.HeaderText, this.HasSearchOrFilter ? base.Texts.ShowAll.Value : "");
    }

    void ClearSearchAndFilter(bool searchOnly = false)
    {
      this.logFilter.Reset(searchOnly);
      this.FilterItems();
    }

    /// <summary>
    /// Built anew on every access so the Clear item's enabled state follows the current read-only
    /// mode.
    /// </summary>
    IEnumerable<PickerViewModelItem<Option>> Options => new[]
    {
      new PickerViewModelItem<Option>()
      {
        Text = base.Texts.EventLog_UI_Options_Clear.Value,
        IsCheckboxVisible = false,
        IsEnabled = this.IsReadOnlyMode == false,
        IsIconVisible = false,
        Key = Option.Clear
      },
      new PickerViewModelItem<Option>()
      {
        Text = base.Texts.EventLog_UI_Options_Refresh.Value,
        IsCheckboxVisible = false,
        IsIconVisible = false,
        Key = Option.Refresh
      },
      new PickerViewModelItem<Option>()
      {
        Text = base.Texts.EventLog_UI_Options_Send.Value,
        IsCheckboxVisible = false,
        IsIconVisible = false,
        Key = Option.Export
      },
      new PickerViewModelItem<Option>()
      {
        Text = base.Texts.EventLog_UI_Options_Sort_Start.Value,
        IsCheckboxVisible = false,
        IsIconVisible = false,
        Key = Option.SortStart
      },
      new PickerViewModelItem<Option>()
      {
        Text = base.Texts.EventLog_UI_Options_Sort_End.Value,
        IsCheckboxVisible = false,
        IsIconVisible = false,
        Key = Option.SortEnd
      }
    };

    enum Option { Clear, Refresh, Export, SortStart, SortEnd};
    private AsyncCommand? optionsCommand;
    async Task ShowOptions()
    {
      // Single-select picker that closes on the first choice; anything but Ok leaves the screen
      // unchanged.
      var popupService = DependencyService.Resolve<IPopupService>();
      var dlg = new PickerViewModel<PickerViewModelItem<Option>>(Options)
      {
        DialogTitle = base.Texts.EventLog_UI_Options_Title.Value,
        IsMultiSelect = false,
        CloseOnSelection = true
      };

      var result = await popupService.ShowPickerPopup(dlg);
      if (result.Result != PopupResult.Ok)
      {
        return;
      }

      switch (result.Data!.SelectedItem.Key)
      {
        case Option.Clear:
          // Clearing runs through the transaction stage; a cancelled transaction shows nothing and
          // keeps the list.
          var clearLog = await Plugin.TransactionStage.AddDefaultTransaction(ClearLogTransactionId, () => this.eventLogService.ClearLog());
          if (clearLog.WasCancelled)
            return;

          switch (clearLog.Result.Status)
          {
            case OperationStatus.Success:
              DependencyService.Resolve<INotificationService>().ShowNotification(base.Texts.LogCleared.Value, NotificationLevel.Info, 3000);
              // Reloads the now cleared log so the list matches the device.
              IsRefreshing = true;
              break;
            // A failed clear is reported with the permissions warning text.
            case OperationStatus.Failed:
              DependencyService.Resolve<INotificationService>().ShowNotification(base.Texts.FailedPermissions.Value, NotificationLevel.Warning, 3000);
              break;
            default:
              break;
          }
          break;
        case Option.Refresh:
          this.IsRefreshing = true;
          break;
        case Option.Export:
          this.ExportCommand.Execute(null);
          break;
        case Option.SortStart:
          // Changing the sort only reorders through the filter; no new read is made.
          this.logFilter.SortBy = EventLogFilter.SortMode.StartTimeDesc;
          this.FilterItems();
          break;
        case Option.SortEnd:
          this.logFilter.SortBy = EventLogFilter.SortMode.EndTimeDesc;
          this.FilterItems();
          break;
      }
    }

    bool HasSearchOrFilter => this.logFilter.IsEventTypeFilterActive || this.logFilter.IsTextFilterActive;
    int VisibleEntriesCount => this.Entries.Count();
    int AllEntriesCount => this.unfilteredEntries.Count();
    /// <summary>
    /// Shows "visible / all" only when a search or filter is active, e.g. "3 / 10", otherwise just
    /// the visible count, followed by the end-time sort label when sorting by end time and the
    /// start-time label in every other case.
    /// </summary>
    string HeaderText => string.Format(base.Texts.ShowingXItemsFormat.Value, this.HasSearchOrFilter ? $"{this.VisibleEntriesCount} / {this.AllEntriesCount}" : $"{this.VisibleEntriesCount}") + " " + (this.logFilter.SortBy == EventLogFilter.SortMode.EndTimeDesc ? base.Texts.EventLog_UI_Options_Sort_End_Partial.Value : base.Texts.EventLog_UI_Options_Sort_Start_Partial.Value);
    string? emptyLogText;
    public string? EmptyLogText { get => this.emptyLogText; set => this.SetProperty(ref this.emptyLogText, value); }

    /// <summary>
    /// All converted entries of the last read; Entries is always derived from it through the
    /// filter.
    /// </summary>
    List<EntryViewModel> unfilteredEntries = new List<EntryViewModel>();
    public ObservableRangeCollection<EntryViewModel> Entries { get; } = new ObservableRangeCollection<EntryViewModel>();

    private async Task RefreshLog()
    {
      // A read is already running, so a second reload would interleave with it.
      if (this.stopRead != null) 
        return;

      this.EmptyLogText = base.Texts.LoadingInfoText.Value;
      this.IsEmptyViewVisible = true;
      this.unfilteredEntries.Clear();
      this.Entries.Clear();
      // Resetting the reader makes the reload start from the beginning of the log instead of after
      // the last loaded batch.
      this.logReader.Reset();

      this.readLogTask = this.ReadLog();
      await this.readLogTask;
      // The empty view stays only when the filtered list ended up empty, then the loading text
      // gives way to the no-entries text.
      this.IsEmptyViewVisible = this.Entries.Any() == false;
      this.EmptyLogText = base.Texts.NoLogEntries.Value;
    }

    private async Task ReadLog()
    {
      // At the end of the log there is nothing to read, so stopRead, the lists and the header stay
      // as they are.
      if (this.logReader.EndOfLog)
      {
        return;
      }

      try
      {
      using (this.stopRead = new CancellationTokenSource())
      {
        // Hidden during the read so the count does not describe a list being replaced.
        base.ToolbarConfig.InfoBar.IsVisible = false;
        var readResult = await this.logReader.Read(this.stopRead.Token);
        if (readResult.Item1 != EventLogReader.ReadStatus.Error)
        {
          var processedLogGroups = new List<EntryViewModel>();
          foreach (var group in readResult.Item2)
          {
            try
            {
              // A group that cannot be converted is logged and skipped, so one bad record does not
              // hide the others.
              var newEntry = group.ToEntryViewModel(base.Texts, this.Plugin.Context.IoCContainer.Resolve<IResourceResolverService>());
              processedLogGroups.Add(newEntry);
            }
            catch (Exception ex)
            {
              // The user log contains data that the User interface cannot understand.
              // This is not blocking for the viewing part.
              base.Logger.Error("Failed to add event entry: data from the device is corrupted.", ex);
            }
          }
          // Both lists are replaced by this read's entries, with the displayed list passed through
          // the current filter and sort.
          this.unfilteredEntries.Clear();
          this.Entries.Clear();
          this.unfilteredEntries.AddRange(processedLogGroups);
          Entries.AddRange(logFilter.ApplyFilter(processedLogGroups), NotifyCollectionChangedAction.Add);
          base.ToolbarConfig.InfoBar.IsVisible = this.Entries.Any();
        }
        else
        {
          // An error status keeps the current lists and only warns the user.
          await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(base.Texts.FailedPermissions.Value, NotificationLevel.Warning, 3000);
        }
      }
      }
      finally
      {
      // Cleared even when Read throws, otherwise RefreshLog would treat a read as running and
      // never start again.
      this.stopRead = null;
      }
      // Runs after every read, including failed ones, so the header and load-more text reflect the
      // final state.
      this.RaisePropertyChanged(nameof(this.LoadMoreItemsText));
      this.UpdateSubToolbar(this.HeaderText, this.HasSearchOrFilter ? base.Texts.ShowAll.Value : "");
    }

    private AsyncCommand? refreshCommand;
    public ICommand RefreshCommand => refreshCommand ??= new AsyncCommand(async () =>
    {
      await this.RefreshLog();
      // Clearing IsRefreshing afterwards recomputes CanLoadMoreItems and re-enables the toolbar
      // commands.
      this.IsRefreshing = false;
    }, canExecute: () => this.CanRefresh);

    private bool isRefreshing;
    public bool IsRefreshing
    {
      get => this.isRefreshing;
      set
      {
        this.SetProperty(ref this.isRefreshing, value);

        // Loading more is blocked during a reload; afterwards it needs both a reader that can go
        // further and at least one shown entry.
        if(value)
        {
          this.CanLoadMoreItems = false;
        }
        else
        {
          this.CanLoadMoreItems = this.logReader.CanReadMore && this.Entries.Any();
        }
        
        // Each command's availability depends on IsRefreshing, so all three are asked to re-check
        // it.
        this.optionsCommand?.RaiseCanExecuteChanged();
        this.searchCommand?.RaiseCanExecuteChanged();
        this.filterCommand?.RaiseCanExecuteChanged();
      }
    }

    private bool canRefresh = true;
    public bool CanRefresh
    {
      get => this.canRefresh;
      set
      {
        this.SetProperty(ref this.canRefresh, value);
        // Lowered while more items load, so a reload cannot reset the reader mid-read.
        this.refreshCommand?.RaiseCanExecuteChanged();
      }
    }

    private string? loadMoreItemsText;
    public string? LoadMoreItemsText { get => this.loadMoreItemsText; set => this.SetProperty(ref this.loadMoreItemsText, value); }

    private bool canLoadMoreItems;
    public bool CanLoadMoreItems
    {
      get => this.canLoadMoreItems;
      set => this.SetProperty(ref this.canLoadMoreItems, value);
    }

    private bool isLoadingMoreItems;
    public bool IsLoadingMoreItems
    {
      get => this.isLoadingMoreItems;
      set
      {
        this.SetProperty(ref this.isLoadingMoreItems, value);
        // The button text follows the loading state: loading text while busy, the normal prompt
        // otherwise.
        this.LoadMoreItemsText = value ? base.Texts.LoadingMoreItems.Value : base.Texts.LoadMoreItems.Value;
      }
    }

    private ICommand? loadMoreCommand;
    /// <summary>
    /// Reads the next batch while blocking refresh; the canExecute check and
    /// allowsMultipleExecutions false keep a second tap from starting another read.
    /// </summary>
    public ICommand LoadMoreCommand => loadMoreCommand ??= new AsyncCommand(async () =>
    {
      this.IsLoadingMoreItems = true;
      this.CanRefresh = false;
      this.readLogTask = this.ReadLog();
      await this.readLogTask;
      // Recomputed here because IsRefreshing is not touched by this path.
      this.CanLoadMoreItems = this.logReader.CanReadMore && this.Entries.Any();
      this.IsLoadingMoreItems = false;
      this.CanRefresh = true;
    }, () => this.isLoadingMoreItems is false, allowsMultipleExecutions: false);


    /// <summary>
    /// Exports the displayed Entries, so search, filter and sort carry into the file; the saved
    /// path is shown, then the platform share sheet opens.
    /// </summary>
    public ICommand ExportCommand => new Command(async () =>
    {
      var csvExporter = new EventLogExporter(base.Texts);
      string filePath = await csvExporter.ExportToXlsx(this.Entries);

      await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(base.Texts.EventLog_Notification_Save.Value + " " + filePath, NotificationLevel.Success, 3000);
      var shareRequest = new ShareFileRequest
      {
        Title = "", // For iOS, it will display a dialog with Title. For Androird, it won't display Title.
        File = new ShareFile(filePath)
      };
      await Share.RequestAsync(shareRequest);
    });

    /// <summary>
    /// Starts visible so the empty view with its text shows before the first load.
    /// </summary>
    private bool isEmptyViewVisible = true;
    public bool IsEmptyViewVisible { get => this.isEmptyViewVisible; set => this.SetProperty(ref this.isEmptyViewVisible, value); }
  }
}

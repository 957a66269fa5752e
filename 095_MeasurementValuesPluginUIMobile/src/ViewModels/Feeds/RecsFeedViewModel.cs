namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using CommunityToolkit.Mvvm.Input;
    using MeasurementValuesPlugin.UI.Mobile.Internationalization;
    using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
    using MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations;
    using MeasurementValuesPlugin.UI.Mobile.Views;
    using HMI.Controls.Mobile.Controls.Content.ViewModels;
    using HMI.Controls.Mobile.Controls.Popup.ViewModels;
    using HMI.Controls.Mobile.Navigation;
    using HMI.Controls.Mobile.Navigation.Infrastructure;
    using HMI.Controls.Mobile.Services;
    using HMI.Core.IoCContainer;
    using HMI.Runtime.Mobile.Services;
    using Microsoft.Maui.ApplicationModel.DataTransfer;
    using Microsoft.Maui.Controls;
    using MeasurementValuesService.Contract.ServiceModel;

    /// <summary>
    /// The 'FeedViewModel' for recordings feed.
    /// </summary>
    /// <seealso cref="MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds.BaseFeedViewModel{IRecording, RecordingViewModel}" />
    internal class RecsFeedViewModel : BaseFeedViewModel<IRecording, RecordingViewModel>
    {
        #region Fields

        /// <summary>
        /// The recordings loader.
        /// </summary>
        private readonly IRecordingLoader recordingLoader;

        /// <summary>
        /// The instance of <see cref="IFileService"/>.
        /// </summary>
        private readonly IFileService fileService;

        /// <summary>
        /// The instance of <see cref="IFilePickerService"/>.
        /// </summary>
        private readonly IFilePickerService filePickerService;

        /// <summary>
        /// The instance of <see cref="IPopupService"/> to display the 'delete' confirmation message.
        /// </summary>
        private readonly IPopupService popupService;

        /// <summary>
        /// The number of selected items in the feed view.
        /// </summary>
        private int selectedCount;

        /// <summary>
        /// The need to access to all selectable items in the feed view.
        /// </summary>
        private bool isSelectedAll;

        /// <summary>
        /// The 'SelectCommand'.
        /// </summary>
        private ICommand selectCommand;

        /// <summary>
        /// The 'SelectAllCommand'.
        /// </summary>
        private ICommand selectAllCommand;

        /// <summary>
        /// The 'DeleteCommand'.
        /// </summary>
        private ICommand deleteCommand;

        /// <summary>
        /// The 'ShareCommand'.
        /// </summary>
        private ICommand shareCommand;

        /// <summary>
        /// The 'StartPlaybackCommand'.
        /// </summary>
        private ICommand startPlaybackCommand;

        /// <summary>
        /// The 'AddRecordingCommand'.
        /// </summary>
        private ICommand addRecordingCommand;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RecsFeedViewModel" /> class.
        /// </summary>
        /// <param name="plugin">The instance of the plug-in.</param>
        /// <param name="texts">The service to access to texts.</param>
        /// <param name="measurementsService">The measurement values service.</param>
        /// <param name="totalizersService">The totalizers service.</param>
        /// <param name="qualityStatusFactory">The factory of <see cref="QualityStatusViewModel" />.</param>
        /// <exception cref="System.ArgumentNullException">If the given object is null.</exception>
        public RecsFeedViewModel(MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts, IMeasurementValuesService measurementsService, ITotalizersService totalizersService, QualityStatusViewModelFactory qualityStatusFactory)
            : base(plugin, texts, measurementsService, totalizersService, qualityStatusFactory)
        {
            // Reading the loader throws when the service is null, before the null check runs; a
            // service without a loader fails here instead of later, when a recording is imported.
            this.recordingLoader = measurementsService.RecordingLoader ?? throw new ArgumentNullException(nameof(measurementsService.RecordingLoader));
            // The file, picker and popup services come from the plug-in's container, not from
            // constructor parameters, so the plug-in context must be set up before this view model
            // is created.
            this.fileService = this.Plugin.Context.IoCContainer.Resolve<IFileService>();
            this.filePickerService = this.Plugin.Context.IoCContainer.Resolve<IFilePickerService>();
            this.popupService = this.Plugin.Context.IoCContainer.Resolve<IPopupService>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the number of selected items in the feed view.
        /// </summary>
        public int SelectedCount
        {
            get => this.selectedCount;
            set => _ = this.SetProperty(ref this.selectedCount, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether: need to access to all selectable items in the feed view.
        /// </summary>
        public bool IsSelectedAll
        {
            get => this.isSelectedAll;
            set => _ = this.SetProperty(ref this.isSelectedAll, value);
        }

        /// <summary>
        /// The 'SelectCommand'.
        /// </summary>
        public ICommand SelectCommand => this.selectCommand ?? (this.selectCommand = new Command<RecordingViewModel>(this.SelectRecording));

        /// <summary>
        /// The 'SelectAllCommand'.
        /// </summary>
        public ICommand SelectAllCommand => this.selectAllCommand ?? (this.selectAllCommand = new Command(this.SelectAllRecordings));

        /// <summary>
        /// The 'DeleteCommand'.
        /// </summary>
        public ICommand DeleteCommand => this.deleteCommand ?? (this.deleteCommand = new AsyncRelayCommand(this.DeleteRecordings));

        /// <summary>
        /// The 'ShareCommand'.
        /// </summary>
        public ICommand ShareCommand => this.shareCommand ?? (this.shareCommand = new AsyncRelayCommand(this.ShareRecordings));

        /// <summary>
        /// The 'StartPlaybackCommand'.
        /// </summary>
        public ICommand StartPlaybackCommand => this.startPlaybackCommand ?? (this.startPlaybackCommand = new AsyncRelayCommand<RecordingViewModel>(this.StartPlayback));

        /// <summary>
        /// The 'AddRecordingCommand'.
        /// </summary>
        public ICommand AddRecordingCommand => this.addRecordingCommand ?? (this.addRecordingCommand = new AsyncRelayCommand(this.AddRecording));

        #endregion

        /// <inheritdoc/>
        public override void Initialize(System.Collections.Generic.IEnumerable<IRecording> recordings)
        {
            // Replaces the whole list, which drops any selection; callers that rebuild the list
            // must not expect SelectedCount or IsSelectedAll to survive.
            this.Items.Clear();
            foreach (var recording in recordings)
            {
                this.Items.Add(new RecordingViewModel(recording));
            }

            this.SelectedCount = 0;
            this.IsSelectedAll = false;
        }

        /// <summary>
        /// Navigates to playback.
        /// </summary>
        /// <param name="recording">The recording.</param>
        /// <returns>A task item.</returns>
        public virtual Task NavigateToPlayback(IRecording recording)
        {
            var view = new PlaybackView(new PlaybackViewModel(this.Plugin, this.Texts, this.MeasurementsService, this.TotalizersService, this.QualityStatusFactory, recording));
            return this.Plugin.NavigateToAsync(view, false);
        }

        /// <summary>
        /// Selects the recording.
        /// </summary>
        /// <param name="item">The item.</param>
        private void SelectRecording(RecordingViewModel item)
        {
            // The count is recomputed from the items instead of adjusted by one, so it cannot
            // drift from the real selection.
            item.IsSelected = !item.IsSelected;
            this.SelectedCount = this.Items.Count(rec => rec.IsSelected);
            // An empty list gives 0 == 0, so IsSelectedAll becomes true even though nothing can be
            // selected.
            bool state = this.SelectedCount == this.Items.Count;
            if (this.IsSelectedAll != state)
            {
                this.IsSelectedAll = state;
            }
        }

        /// <summary>
        /// Select all recordings.
        /// </summary>
        private void SelectAllRecordings()
        {
            // Flips the flag first and then copies it to every item, so a partial selection turns
            // into all selected on the first tap.
            this.IsSelectedAll = !this.IsSelectedAll;
            foreach (var recording in this.Items)
            {
                recording.IsSelected = this.IsSelectedAll;
            }

            // Set from the flag, not counted, which is only correct because the loop above has
            // just made every item match it.
            this.SelectedCount = this.IsSelectedAll ? this.Items.Count : 0;
        }

        /// <summary>
        /// Delete selected recordings.
        /// </summary>
        /// <returns>A task item.</returns>
        private async Task DeleteRecordings()
        {
            // Takes a snapshot with ToArray because the loop below removes items from the same
            // collection, which would otherwise break the enumeration.
            var recordings = this.Items.Where(rec => rec.IsSelected).ToArray();
            if (recordings.Length > 0)
            {
                var popup = new PopupViewModel()
                {
                    DialogTitle = this.Texts.PopupDeleteTitle.Value,
                    DialogDescription = this.Texts.PopupDeleteDescription.Value,
                    PositiveButtonText = this.Texts.PopupDeletePositiveBtn.Value,
                    CancelButtonText = this.Texts.PopupDeleteNegativeBtn.Value,
                };

                // check if deleting has been confirmed
                var result = await this.popupService.ShowPopup(popup);
                // Any result other than Positive, such as cancel, leaves both the files and the
                // selection untouched.
                if (result == PopupResult.Yes)
                {
                    foreach (var recording in recordings)
                    {
                        // Each file is removed before its list entry, one at a time; if a removal
                        // throws, the rest stay both listed and selected.
                        this.fileService.RemoveFile(recording.Recording.FilePath);
                        _ = this.Items.Remove(recording);
                    }

                    // Every selected item was removed, so nothing is left selected; reset both
                    // values together so the select-all state matches.
                    this.SelectedCount = 0;
                    this.IsSelectedAll = false;
                }
            }
        }

        /// <summary>
        /// Share selected recordings.
        /// </summary>
        /// <returns>A task item.</returns>
        private async Task ShareRecordings()
        {
            var recordings = this.Items.Where(rec => rec.IsSelected).ToArray();
            if (recordings.Length > 0)
            {
                // All selected files go into a single multi-file share request; nothing is sent
                // when the selection is empty.
                await Share.RequestAsync(new ShareMultipleFilesRequest { Files = recordings.Select(rec => new ShareFile(rec.Recording.FilePath)).ToList() });
            }
        }

        /// <summary>
        /// Starts the playback.
        /// </summary>
        /// <param name="recording">The recording.</param>
        /// <returns>A task item.</returns>
        private Task StartPlayback(RecordingViewModel recording)
        {
            return this.NavigateToPlayback(recording.Recording);
        }

        /// <summary>
        /// Adds a recording to the pool of recordings.
        /// </summary>
        /// <returns>A task item.</returns>
        private async Task AddRecording()
        {
            // A null result means the user cancelled the picker, so nothing is copied or reloaded.
            var sourceFile = await this.filePickerService.PickFile(FileType.Rec);
            if (sourceFile is not null)
            {
                // The file keeps its picked name in the recordings folder. With overwrite false, a
                // file of the same name already there makes the copy fail, and the list is not
                // reloaded.
                var destinationPath = System.IO.Path.Combine(this.MeasurementsService.RecordingsFolderPath, sourceFile.FileName);
                if (this.fileService.TryCopyFile(sourceFile.FullPath, destinationPath, false))
                {
                    // Reloads the list from the loader instead of adding one item, which also
                    // clears the current selection.
                    this.Initialize(this.recordingLoader.ImportRecordings(null));
                }
            }
        }
    }
}

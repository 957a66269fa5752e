using System;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Essentials;
using Xamarin.CommunityToolkit.ObjectModel;

using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Runtime.Xamarin.Services;
using MeasurementValuesService.Contract.ServiceModel;
using MeasurementValuesPlugin.UI.Xamarin.Views;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds
{
    /// <summary>
    /// Implements the <see cref="BaseFeedViewModel{TModel,TItem}" /> for recording data.
    /// <code>HMI.MVVM.Design</code> uses this class as Data Context whenever the user control <see cref="BaseFeedView"/> is displayed.
    /// </summary>
    /// <seealso cref="BaseFeedViewModel{TModel,TItem}" />
    internal class RecsFeedViewModel : BaseFeedViewModel<IRecording, RecordingViewModel>
    {
        /// <summary>
        /// Both services are resolved in the constructor, so they must be registered before this
        /// view model is created.
        /// </summary>
        private readonly IPopupService popupService;
        private readonly IFileService fileService;
        private int selectedCount;
        private bool isSelectedAll;

        /// <summary>
        /// Backing fields for the lazily created commands below; each property creates its command
        /// on first access.
        /// </summary>
        public ICommand selectCommand;
        public ICommand selectAllCommand;
        public ICommand deleteCommand;
        public ICommand shareCommand;
        public ICommand startPlaybackCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecsFeedViewModel" /> class.
        /// </summary>
        /// <param name="plugin">The plug-in, which provides services to access the IoC Container (<see cref="HMI.Core.IoCContainer.IIoCContainer" />).</param>
        /// <param name="texts">The texts resource for internationalization (i18n).</param>
        /// <param name="measurementsService">The measurements service.</param>
        /// <param name="totalizersService">The totalizers service.</param>
        /// <param name="qualityStatusFactory">The view model factory for <see cref="QualityStatusViewModel"/>.</param>
        public RecsFeedViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, IMeasurementValuesService measurementsService, ITotalizersService totalizersService, QualityStatusViewModelFactory qualityStatusFactory)
            : base(plugin, texts, measurementsService, totalizersService, qualityStatusFactory)
        {
            popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            fileService = Plugin.Context.IoCContainer.Resolve<IFileService>();
        }

        /// <summary>
        /// Number of selected recordings
        /// </summary>
        public int SelectedCount
        {
            get => selectedCount;
            set => SetProperty(ref selectedCount, value);
        }

        /// <summary>
        /// Are all recordings selected
        /// </summary>
        public bool IsSelectedAll
        {
            get => isSelectedAll;
            set => SetProperty(ref isSelectedAll, value);
        }

        /// <summary>
        /// Command to select a single recording
        /// </summary>
        public ICommand SelectCommand => selectCommand ?? (selectCommand = new Command<bool>(SelectRecording));
        /// <summary>
        /// Command to select all recordings
        /// </summary>
        public ICommand SelectAllCommand => selectAllCommand ?? (selectAllCommand = new Command<bool>(SelectAllRecordings));
        /// <summary>
        /// Command to delete all selected recordings
        /// </summary>
        public ICommand DeleteCommand => deleteCommand ?? (deleteCommand = new AsyncCommand(DeleteRecordings));
        /// <summary>
        /// Command to share all selected recordings
        /// </summary>
        public ICommand ShareCommand => shareCommand ?? (shareCommand = new AsyncCommand(ShareRecordings));
        /// <summary>
        /// Command to start viewing a single recording
        /// </summary>
        public ICommand StartPlaybackCommand => startPlaybackCommand ?? (startPlaybackCommand = new AsyncCommand<RecordingViewModel>(StartPlayback));

        /// <summary>
        /// Initializes items.
        /// </summary>
        /// <param name="recordings">List of recordings</param>
        public override void Initialize(IEnumerable<IRecording> recordings)
        {
            // Unlike the live feed, recordings are not filtered or sorted; they keep their
            // incoming order.
            recordings.ForEach(rec => Items.Add(new RecordingViewModel(rec)));
        }

        /// <summary>
        /// Clear old items and initializes items.
        /// </summary>
        /// <param name="recordings">List of recordings</param>
        public override void Update(IEnumerable<IRecording> recordings)
        {
            // Clears first so the rebuilt list does not duplicate recordings. Selection state is
            // not reset here.
            Items.Clear();
            recordings.ForEach(rec => Items.Add(new RecordingViewModel(rec)));
        }

        /// <summary>
        /// Opens the playback view for a single recording.
        /// </summary>
        /// <param name="recording">The recording to open.</param>
        public virtual Task NavigateToPlayback(IRecording recording)
        {
            var view = new PlaybackView(new PlaybackViewModel(Plugin, Texts, MeasurementsService, TotalizersService, QualityStatusFactory, recording));
            return Plugin.NavigateToAsync(view, false);
        }

        /// <summary>
        /// The bool argument is ignored; the count is recomputed from the items' IsSelected flags,
        /// so the item must set its flag before this command runs.
        /// </summary>
        private void SelectRecording(bool selected)
        {
            SelectedCount = Items.Count(rec => rec.IsSelected);
            // With an empty list this is 0 == 0, so IsSelectedAll becomes true.
            IsSelectedAll = SelectedCount == Items.Count;
        }

        /// <summary>
        /// IsSelectedAll is not set here; the caller's own bound state supplies it.
        /// </summary>
        private void SelectAllRecordings(bool selected)
        {
            Items.ForEach(rec => rec.IsSelected = selected);
            SelectedCount = selected ? Items.Count : 0;
        }

        private async Task DeleteRecordings()
        {
            // Copied to an array because Items is changed while deleting, and changing a
            // collection while it is enumerated throws.
            var recordings = Items.Where(rec => rec.IsSelected).ToArray();

            // With nothing selected no prompt is shown and nothing happens.
            if (recordings.Length != 0)
            {
                var popup = new PopupViewModel
                {
                    DialogTitle = Texts.PopupDeleteTitle.Value,
                    DialogDescription = Texts.PopupDeleteDescription.Value,
                    PositiveButtonText = Texts.PopupDeletePositiveBtn.Value,
                    NegativeButtonText = Texts.PopupDeleteNegativeBtn.Value
                };

                // Any result other than Positive, including dismissal, leaves files and items
                // untouched.
                var result = await popupService.ShowPopup(popup);
                
                if (result == PopupResult.Positive)
                {
                    recordings.ForEach(rec =>
                    {
                        // The file is removed before its item. If RemoveFile throws, that item and
                        // all later ones stay in the list and the counters are not reset.
                        fileService.RemoveFile(rec.Recording.FilePath);
                        Items.Remove(rec);
                    });

                    // Resetting directly is safe because every selected item was removed above.
                    SelectedCount = 0;
                    IsSelectedAll = false;
                }
            }
        }

        /// <summary>
        /// Selected files go out in one share request. With nothing selected the share sheet is not
        /// opened.
        /// </summary>
        private async Task ShareRecordings()
        {
            var recordings = Items.Where(rec => rec.IsSelected).ToArray();

            if (recordings.Length != 0)
            {
                await Share.RequestAsync(new ShareMultipleFilesRequest
                {
                    Files = recordings.Select(rec => new ShareFile(rec.Recording.FilePath)).ToList()
                });
            }
        }

        /// <summary>
        /// Playback gets the underlying IRecording, not the list item.
        /// </summary>
        private Task StartPlayback(RecordingViewModel recording)
        {
            return NavigateToPlayback(recording.Recording);
        }
    }
}

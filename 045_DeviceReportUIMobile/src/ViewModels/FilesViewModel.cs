/*
 * Backs the report files page: it lists the files FileManager returns, tracks a multi-selection,
 * and opens, deletes or shares the selected files. The list starts from GetFiles and grows
 * whenever a FileCreatedMessage arrives on the default WeakReferenceMessenger. CreateViewModel
 * sends that message for saved photos and reports. SelectedCount and IsSelectedAll are kept in
 * step with the items' IsSelected flags by the select, select-all and delete paths.
 */
using DeviceReport.UI.Mobile.Internationalization;
using DeviceReport.UI.Mobile.ViewModels.Items;
using DeviceReport.UI.Mobile.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Controls;

namespace DeviceReport.UI.Mobile.ViewModels
{
    /// <summary>
    /// Defines the view model of this page.
    /// </summary>
    internal class FilesViewModel : BaseViewModel
    {
        private readonly FileManager fileManager;
        private readonly IPopupService popupService;

        #region Fields
        private int selectedCount;          // current selection count
        private bool isSelectedAll;         // is selected all

        private Command<FileViewModel> selectCommand;   // command to select a file
        private AsyncRelayCommand<FileViewModel> openCommand;    // command to open a file
        private Command selectAllCommand;   // command to select and deselect all files
        private AsyncRelayCommand deleteCommand;    // command to delete files
        private AsyncRelayCommand shareCommand;     // command to share files
        #endregion

        #region Constructor
        public FilesViewModel(FileManager fileManager, MobilePlugin plugin, DeviceReportUIMobileTexts texts) : base(plugin, texts)
        {
            // The initial list is loaded once in this constructor, and later files arrive only
            // through the messenger registration. WeakReferenceMessenger holds this view model
            // weakly, so the registration does not keep it alive.
            this.fileManager = fileManager;

            // == IOC container ==
            popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();

            // load files
            Items = new CustomObservableCollection<FileViewModel>(fileManager.GetFiles());

            // register as a listener of any new report created
            WeakReferenceMessenger.Default.Register<FileCreatedMessage>(this, ReportCreatedMessageHandler);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Report files.
        /// </summary>
        public CustomObservableCollection<FileViewModel> Items { get; }

        /// <summary>
        /// Gets or sets the current selection count.
        /// </summary>
        public int SelectedCount
        {
            get => selectedCount;
            set => SetProperty(ref selectedCount, value);
        }

        /// <summary>
        /// Gets or sets whether all files are selected.
        /// </summary>
        public bool IsSelectedAll {
            get => isSelectedAll;
            set => SetProperty(ref isSelectedAll, value);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Command to select a file [MVVM].
        /// </summary>
        public ICommand SelectCommand
        {
            get
            {
                // Each command is created on first access and cached in its field.
                return selectCommand ?? (selectCommand = new Command<FileViewModel>(SelectFile));
            }
        }

        public ICommand OpenCommand
        {
            get
            {
                return openCommand ?? (openCommand = new AsyncRelayCommand<FileViewModel>(OpenFile));
            }
        }

        /// <summary>
        /// Command to select and deselect all files [MVVM].
        /// </summary>
        public ICommand SelectAllCommand
        {
            get
            {
                return selectAllCommand ?? (selectAllCommand = new Command(SelectAllFiles));
            }
        }

        /// <summary>
        /// Command to delete files [MVVM].
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return deleteCommand ?? (deleteCommand = new AsyncRelayCommand(DeleteFile));
            }
        }

        /// <summary>
        /// Command to share the files [MVVM].
        /// </summary>
        public ICommand ShareCommand
        {
            get
            {
                return shareCommand ?? (shareCommand = new AsyncRelayCommand(ShareFile));
            }
        }
        #endregion

        #region Messenger
        /// <summary>
        /// Receives the path sent after a photo or report is saved, asks FileManager for its item,
        /// and appends it to the end of the list.
        /// </summary>
        public void ReportCreatedMessageHandler(object sender, FileCreatedMessage message)
        {
            var path = message.Value;
            var file = fileManager.GetFile(path);
            Items.Add(file);
        }
        #endregion

        #region Functions        
        private void SelectFile(FileViewModel file)
        {
            // Toggles one file, then recounts by scanning every item rather than adjusting the
            // count by one. For example, if 2 of 3 are selected, this tap gives 3, which equals
            // Items.Count and turns IsSelectedAll on.
            file.IsSelected = !file.IsSelected;
            SelectedCount = Items.Count(f => f.IsSelected);
            bool temp = SelectedCount == Items.Count;

            if (IsSelectedAll != temp)
            {
                IsSelectedAll = temp;
            }
        }

        private async Task OpenFile(FileViewModel file)
        {
            var content = fileManager.GetContent(file.Path);
            var viewModel = new MobileViewModel<DeviceReportUIMobileTexts>(Plugin, Texts);
            var view = new ReportWebView(file.Path, content, viewModel);
            await Plugin.NavigateToAsync(view);
        }

        private void SelectAllFiles()
        {
            // Flips the flag first and applies it to every item. A partly selected list, such as 2
            // of 3, has the flag off, so it becomes fully selected; a fully selected list becomes
            // empty.
            IsSelectedAll = !IsSelectedAll;

            foreach (var file in Items)
            {
                file.IsSelected = IsSelectedAll;
            }

            // Every item now has the same state, so the count follows without scanning.
            SelectedCount = IsSelectedAll ? Items.Count : 0;
        }

        private async Task DeleteFile()
        {
            // Snapshot taken with ToArray so the loop below can remove items from Items without
            // changing the sequence it iterates. With nothing selected, no popup is shown.
            var files = Items.Where(file => file.IsSelected).ToArray();

            if (files.Length == 0)
            {
                return;
            }

            var popup = new PopupViewModel
            {
                DialogTitle = Texts.popup_delete_title.Value,
                DialogDescription = Texts.popup_delete_description.Value,
                PositiveButtonText = Texts.popup_delete_positive_button.Value,
                CancelButtonText = Texts.popup_delete_cancel_button.Value,
            };

            // Nothing is deleted unless the popup returns Yes. Any other result leaves the files
            // and the selection untouched.
            var result = await popupService.ShowPopup(popup);

            if (result == PopupResult.Yes)
            {
                foreach (var file in files)
                {
                    var path = file.Path;
                    // Each file is removed from storage first and then from the list.
                    fileManager.RemoveFile(path);

                    // invoke the event
                    Items.Remove(file);
                }

                // Reset because every selected item has just been removed.
                SelectedCount = 0;
                IsSelectedAll = false;
            }
        }

        private async Task ShareFile()
        {
            // Nothing is shared when no file is selected. Otherwise the selected files go out in
            // list order as one multi-file share request, and the selection is kept afterwards.
            var files = Items.Where(f => f.IsSelected).ToArray();

            if (files.Length == 0)
            {
                return;
            }

            await Share.RequestAsync(new ShareMultipleFilesRequest
            {
                Files = files.Select(file => new ShareFile(file.Path)).ToList()
            });
        }
        #endregion
    }
}

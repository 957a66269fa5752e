using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Utils;
using LevelBasicWizards.UI.Mobile.Internationalization;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// Base for multi-page setup wizards. Subclasses supply the pages, the navigation steps and the
    /// final apply step; this class handles the page switch, error checks, the final transaction
    /// and the result notification.
    /// </summary>
    abstract class WizardViewModel : MobileViewModel<LevelBasicWizardsUIMobileTexts>, IUserInteraction
    {
        protected readonly AsyncRelayCommand gotoNextPage;
        protected readonly AsyncRelayCommand gotoPrevPage;
        protected readonly AsyncRelayCommand restartWizard;

        public WizardViewModel(MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts)
                    : base(plugin, texts)
        {
            // The predicates return false unless overridden, so both buttons stay disabled until a
            // subclass enables them.
            gotoNextPage = new AsyncRelayCommand(GoToNextPage, CanGoToNextPage);
            gotoPrevPage = new AsyncRelayCommand(GoToPrevPage, CanGoToPrevPage);
            restartWizard = new AsyncRelayCommand(RestartWizard);
        }

        #region [Asynchrous Operation Cancelation]

        /// <summary>
        /// Cancelation source for the processes during the asynchronous page navigation.
        /// </summary>
        private CancellationTokenSource navigationCancellationSource;

        /// <summary>
        /// Task presenting the wizard result after the wizard has finished.
        /// </summary>
        private Task postFinishWizardTask;

        #endregion

        #region [Wizard Logic implementation]

        private int position;
        private WizardPageViewModel currentPage;
        private Task finishWizardTask;

        abstract protected string ConfigurationCompleteTransactionId { get; }

        abstract protected Task<OperationResult<bool>> ExecuteFinishWizzard();
        abstract protected Task GoToNextPage();
        abstract protected Task GoToPrevPage();

        abstract protected Task ExecuteRestartWizard();

        public int Position
        {
            get
            {
                return position;
            }

            set
            {
                SetProperty(ref position, value);
            }
        }

        public WizardPageViewModel[] Pages { get; protected set; }

        public WizardPageViewModel CurrentPage
        {
            get { return currentPage; }
            set
            {
                SetProperty(ref currentPage, value);
            }
        }

        /// <summary>
        /// A property that controls the behavior of the first wizard page when wizard execution finishes.
        /// If TRUE, we assume that after finishing the wizard, the wizard is reusable and we set the current
        /// for the first wizard on completion, otherwise we stay on the last page of the wizard as a confirmation
        /// of successful wizard execution.
        /// </summary>
        public bool JumpToFirstPageOnFinish { get; set; }

        protected async Task ChangePage(PageContract pageContract)
        {
            // First throws when no page matches, so the null check below never skips anything; the
            // contract must belong to one of Pages.
            var newPage = Pages.First(p => p.PageContract == pageContract);
            if (newPage != null)
            {
                if (CurrentPage != null)
                {
                    // The old page is told it is leaving before Position and CurrentPage move, so
                    // it still sees itself as current.
                    await CurrentPage.OnDisappearing();
                }

                int newPageIndex = Array.IndexOf(Pages, newPage);
                if (newPageIndex == -1)
                {
                    Logger.Error($"Invalid page index: {newPage}");
                    newPageIndex = 0;
                }

                // Position is set before CurrentPage, so anything bound to Position sees the new
                // index first.
                Position = newPageIndex;
                newPage.OnAppearing();
                newPage.UpdateToolbar(ToolbarConfig);

                this.CurrentPage = newPage;

                // Command state is refreshed on the main thread because bound buttons read
                // CanExecute from the UI.
                await MainThreadInvokerHelper.InvokeAsync(() => { gotoNextPage.NotifyCanExecuteChanged(); });
                await MainThreadInvokerHelper.InvokeAsync(() => { gotoPrevPage.NotifyCanExecuteChanged(); });

                // The error check runs after the commands are refreshed, and it refreshes the
                // next-page command again with the new HasErrors value.
                if (CheckErrors(newPage))
                {
                    await newPage.ShowPageErrors();
                }

                await newPage.ShowPageOptions();
                // OnPageChanged is async void and is not awaited, so OnAppeared can run before the
                // staged transaction has been added or removed.
                OnPageChanged(newPage);

                newPage.OnAppeared();
            }
        }

        /// <summary>
        /// On the final page this stages a transaction that runs FinishWizard. Leaving the final
        /// page clears the stage and waits for that task, where cancellation is expected.
        /// </summary>
        private async void OnPageChanged(WizardPageViewModel b)
        {
            if (CurrentPage.IsFinalPage)
            {
                // Nothing is staged while the plugin still has unwritten data.
                if (!Plugin.HasUnwrittenData)
                {
                    finishWizardTask = Plugin.TransactionStage.Add(new DefaultTransaction(ConfigurationCompleteTransactionId, FinishWizard));
                }
            }
            else
            {
                if (finishWizardTask != null)
                {
                    // Clearing the stage cancels the pending finish, so its TaskCanceledException
                    // is swallowed below.
                    Plugin.TransactionStage.RemoveAll();

                    try
                    {
                        await finishWizardTask;
                    }
                    catch (TaskCanceledException)
                    {
                    }
                    finally
                    {
                        finishWizardTask = null;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the busy page, applies the settings, resets to the first page if requested, then
        /// reports the result in the background.
        /// </summary>
        private async Task FinishWizard()
        {
            // Used to cancel the processes begun during page navigation.
            navigationCancellationSource = new CancellationTokenSource();
            var busyPageService = Plugin.Context.IoCContainer.Resolve<IBusyPageService>();

            await busyPageService.SetTitle(Texts.ConfigurationRunning.Value).Show();

            var res = await ExecuteFinishWizzard();

            // The flag is read once into a local, so a later change to JumpToFirstPageOnFinish
            // cannot change what the background task does.
            bool deletingTable = JumpToFirstPageOnFinish;

            // Reset the wizard if possible. Otherwise stay on the last page and display the wizard result.
            if (JumpToFirstPageOnFinish)
            {
                await ChangePage(Pages[0].PageContract);
            }

            await busyPageService.Hide(false);

            // The task is not awaited here. CancelNavigation awaits it so a restart or close waits
            // until it has ended.
            postFinishWizardTask = Task.Run(async () =>
            {
                // The result should be shown asynchronously without affecting further wizard execution.
                // E.g. the wizard process may be aborted even when the notification has not been closed yet.
                var notifService = this.Plugin.Context.IoCContainer.Resolve<INotificationService>();
                var notifText = res.IsSuccess ? Texts.ConfigurationSuccess.Value : Texts.ConfigurationFailed.Value;
                try
                {
                    await notifService.ShowNotificationAsync(notifText, res.IsSuccess ? NotificationLevel.Success : NotificationLevel.Error, 3000);

                    // Delay to allow the notification to close or wizard abortion
                    if (res.IsSuccess && !deletingTable)
                    {
                        // The delay is the same 3000 ms that the notification is shown. Cancelling
                        // the source ends the wait with TaskCanceledException, which skips the
                        // navigation.
                        await Task.Delay(3000, navigationCancellationSource.Token);

                        // If the navigation has NOT been cancelled.
                        // In the other case the view have been closed already but the notification is still alive, so
                        // no action should be performed.
                        if (!navigationCancellationSource.Token.IsCancellationRequested)
                        {
                            // Navigate to the main page to present the possibility to leave the page and it to be finished
                            MainThreadInvokerHelper.BeginInvokeOnMainThread(async () =>
                            {
                                try
                                {
                                    var navService = this.Plugin.Context.IoCContainer.Resolve<INavigationServiceBase>();
                                    await navService.GoToMainPage();
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error("Navigation to the main page failed.", ex);
                                }
                            });
                        }
                    }
                }
                catch (TaskCanceledException) { }
                finally
                {
                    // This runs whether the task ends or is cancelled, so the next finish starts
                    // with a null field.
                    this.navigationCancellationSource?.Dispose();
                    this.navigationCancellationSource = null;
                }
            });
        }

        public ICommand NextPageCommand
        {
            get
            {
                return gotoNextPage;
            }
        }

        /// <summary>
        /// Returns false unless overridden, which keeps the command disabled.
        /// </summary>
        virtual protected bool CanGoToNextPage()
        {
            return false;
        }

        public ICommand PreviousPageCommand
        {
            get
            {
                return gotoPrevPage;
            }
        }

        virtual protected bool CanGoToPrevPage()
        {
            return false;
        }

        public ICommand RestartWizardCommand
        {
            get
            {
                return restartWizard;
            }
        }

        public async Task RestartWizard()
        {
            // Background work is cancelled and awaited before the dialog opens, so the old result
            // cannot navigate while the user answers.
            await CancelNavigation();
            var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            PopupResult result = await popupService.ShowPopup(new PopupViewModel
            {
                DialogTitle = Texts.ResetConfigurationTitle.Value,
                DialogDescription = Texts.ResetConfigurationQuestion.Value,
                PositiveButtonText = Texts.PositivePopupButton.Value,
                CancelButtonText = Texts.DismissPopupButton.Value
            });

            if (result == PopupResult.Yes)
            {
                await ExecuteRestartWizard();
                // Restart first, then clear the staged transaction, then switch to page 0. The
                // page change may stage a new transaction if page 0 is the final page.
                Plugin.TransactionStage.RemoveAll();
                await ChangePage(Pages[0].PageContract);
            }
        }

        #endregion

        #region [Error Checking]

        /// <summary>
        /// Validates the page contract, stores the result in HasErrors and refreshes the next-page
        /// command. Returns true when the page has errors.
        /// </summary>
        public bool CheckErrors(WizardPageViewModel page)
        {
            page.PageContract.ValidateData();
            this.HasErrors = !page.PageContract.IsDataValid;
            gotoNextPage.NotifyCanExecuteChanged();
            return this.HasErrors;
        }
        public bool HasErrors
        {
            get
            {
                return hasErrors;
            }
            set
            {
                SetProperty(ref hasErrors, value);
            }
        }

        private bool hasErrors;

        private ICommand showErrorsCommand;

        public ICommand ShowErrorsCommand => showErrorsCommand ?? (showErrorsCommand = new AsyncRelayCommand(async () => { await CurrentPage.ShowPageErrors(); }));

        /// <summary>
        /// The isClosing guard stops a second close from running while the first is still awaiting.
        /// The flag is not reset if a page throws.
        /// </summary>
        protected override async Task OnClosing()
        {
            if (!isClosing)
            {
                isClosing = true;

                await CancelNavigation();

                foreach (var page in Pages)
                {
                    await page.OnClosing();
                }
                isClosing = false;
            }
        }

        #endregion

        private bool isClosing;

        protected async Task CancelNavigation()
        {
            // Cancel the processes begun during page navigation.
            navigationCancellationSource?.Cancel();

            // Wait for wizard execution
            if (postFinishWizardTask != null)
            {
                await postFinishWizardTask;
            }
        }

        #region [IUserInteraction members]

        public async Task<UserAction> RequestUserAction(string message, string title = null)
        {
            var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            var popupViewModel = new PopupViewModel
            {
                DialogTitle = title,
                DialogDescription = message,
                PositiveButtonText = Texts.YesText.Value,
                CancelButtonText = Texts.NoText.Value
            };
            // The popup is shown on the main thread, since callers may run on other threads. Any
            // answer other than Yes counts as No.
            var res = await MainThread.InvokeOnMainThreadAsync(() => popupService.ShowPopup(popupViewModel));
            return res == PopupResult.Yes ? UserAction.Yes : UserAction.No;
        }

        /// <summary>
        /// Returns Yes at once and shows no dialog.
        /// </summary>
        public Task<UserAction> InformUserDialog(string message, string title = null, string buttonText = null)
        {
            return Task.FromResult(UserAction.Yes);

        }

        public void ShowProgress(ProgressType type)
        {
        }

        public void HideProgress()
        {
        }

        public void OnPageSelected(PageContract newPage, PageContract oldPage)
        {

        }

        public void ShowNotification(WizardNotificationType notificationType, string notificationTitle, string notificationMessage = "", bool stayOpened = false)
        {
        }

        #endregion

        protected override Task<bool> PreviewBackPress(bool requestFullRewind)
        {
            // Cancel the processes begun during page navigation.
            navigationCancellationSource?.Cancel();

            return base.PreviewBackPress(requestFullRewind);
        }
    }
}

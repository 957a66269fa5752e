/*
 * Drives a multi-page wizard: it holds the page view models, tracks the current page and its
 * index, and exposes next, previous, restart and show-errors commands. ChangePage is the single
 * path for switching pages and runs the old page's disappear hook, the new page's appear hooks,
 * validation and the error popup in a fixed order. Reaching a final page with no unwritten plugin
 * data stages a transaction that later runs the subclass's finish step behind a busy screen and
 * reports the outcome. Subclasses supply the navigation rules, the finish and restart actions and
 * the transaction id. The user-interaction callbacks answer with Ignore or do nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core.Diagnostics.Logging;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using Xamarin.CommunityToolkit.ObjectModel;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
    internal abstract class WizardViewModel : MobileViewModel<LevelBasicWizardsUIXamarinTexts>, IUserInteraction
    {
        protected readonly AsyncCommand gotoNextPage;
        protected readonly AsyncCommand gotoPrevPage;
        protected readonly AsyncCommand restartWizard;

        public WizardViewModel(MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts)
            : base(plugin, texts)
        {
            // Next and previous get can-execute checks, which ChangePage and CheckErrors re-query
            // after each change; restart is always enabled.
            gotoNextPage = new AsyncCommand(GoToNextPage, CanGoToNextPage);
            gotoPrevPage = new AsyncCommand(GoToPrevPage, CanGoToPrevPage);
            restartWizard = new AsyncCommand(RestartWizard);
        }

        public int Position
        {
            get => position;
            set => SetProperty(ref position, value);
        }
        private int position;

        public WizardPageViewModel[] Pages { get; protected set; }

        public WizardPageViewModel CurrentPage
        {
            get => currentPage;
            set => SetProperty(ref currentPage, value);
        }
        private WizardPageViewModel currentPage;

        protected async Task ChangePage(PageContract pageContract)
        {
            // First throws when no page holds the given contract, so callers must pass a contract
            // taken from Pages.
            WizardPageViewModel newPage = Pages.First((p) => p.PageContract == pageContract);

            if (newPage != null)
            {
                if (CurrentPage != null)
                {
                    // Awaited first, so the outgoing page stops its work, such as the summary
                    // page's update loop, before the new page starts.
                    await CurrentPage.OnDisappearing();
                }

                int index = Array.IndexOf(Pages, newPage);

                if(index == -1)
                {
                    Logger.Error($"Invalid page index: {newPage}");
                    index = 0;
                }

                Position = index;

                newPage.OnAppearing();
                newPage.UpdateToolbar(ToolbarConfig);

                // Set before OnPageChanged, which reads CurrentPage to decide whether to stage the
                // final-page transaction.
                CurrentPage = newPage;

                gotoNextPage.RaiseCanExecuteChanged();
                gotoPrevPage.RaiseCanExecuteChanged();

                // An invalid page shows its error popup right away; the popup is awaited, so
                // OnAppeared runs only after it closes.
                if (CheckErrors(newPage))
                {
                    await newPage.ShowPageErrors();
                }

                OnPageChanged(newPage);

                newPage.OnAppeared();
            }
        }

        private void OnPageChanged(WizardPageViewModel e)
        {
            // For example, arriving at the summary page, which sets IsFinalPage, with
            // HasUnwrittenData false stages the finish transaction; with pending data nothing is
            // staged.
            if (CurrentPage.IsFinalPage && !Plugin.HasUnwrittenData)
            {
                Plugin.TransactionStage.Add(new DefaultTransaction(ConfigurationCompleteTransactionId, async () => await FinishWizard()));
            }
        }

        protected abstract string ConfigurationCompleteTransactionId { get; }

        private async Task FinishWizard()
        {
            var busyPageService = Plugin.Context.IoCContainer.Resolve<IBusyPageService>();

            await busyPageService.SetTitle(Texts.ConfigurationRunning.Value).Show();

            var res = await ExecuteFinishWizzard();

            // The first page is set while the busy screen is still up, so the user is back at the
            // start as soon as it hides.
            if (JumpToFirstPageOnFinish)
            {
                await ChangePage(Pages[0].PageContract);
            }

            await busyPageService.Hide(false);

            // The result's IsSuccess picks both the message text and the notification level.
            string text = res.IsSuccess ? Texts.ConfigurationSuccess.Value : Texts.ConfigurationFailed.Value;
            await Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(text, res.IsSuccess ? NotificationLevel.Info : NotificationLevel.Error, 3000);
        }

        protected abstract Task<OperationResult<bool>> ExecuteFinishWizzard();

        public bool JumpToFirstPageOnFinish{ get; set; }

        public ICommand NextPageCommand => gotoNextPage;

        protected virtual bool CanGoToNextPage()
        {
            // Navigation stays disabled unless a subclass overrides these checks.
            return false;
        }

        protected abstract Task GoToNextPage();

        public ICommand PreviousPageCommand => gotoPrevPage;

        protected virtual bool CanGoToPrevPage()
        {
            return false;
        }

        protected abstract Task GoToPrevPage();

        public ICommand RestartWizardCommand => restartWizard;

        protected abstract Task ExecuteRestartWizard();

        public async Task RestartWizard()
        {
            var str = await Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowPopup(new PopupViewModel()
            {
                DialogTitle = Texts.ResetConfigurationTitle.Value,
                DialogDescription = Texts.ResetConfigurationQuestion.Value,
                PositiveButtonText = Texts.PositivePopupButton.Value,
                CancelButtonText = Texts.DismissPopupButton.Value,
            });

            // Runs only when the user confirms with the positive button; afterwards every staged
            // transaction, including a staged finish, is dropped before the wizard returns to the
            // first page.
            if (str == PopupResult.Positive)
            {
                await ExecuteRestartWizard();
                Plugin.TransactionStage.RemoveAll();

                await ChangePage(Pages[0].PageContract);
            }
        }

        public bool CheckErrors(WizardPageViewModel page)
        {
            // Validation runs on the contract; HasErrors mirrors its result, and the Next command
            // is re-queried so its enabled state is recomputed.
            page.PageContract.ValidateData();
            HasErrors = !page.PageContract.IsDataValid;

            gotoNextPage.RaiseCanExecuteChanged();

            return HasErrors;
        }

        public bool HasErrors
        {
            get => hasErrors;
            set => SetProperty(ref hasErrors, value);
        }
        private bool hasErrors;

        public ICommand ShowErrorsCommand => showErrorsCommand ??= new AsyncCommand(async () => await CurrentPage.ShowPageErrors());
        private ICommand showErrorsCommand;

        public void OnPluginClosed()
        {
            // Every page gets the close notice, not only the current one.
            foreach (WizardPageViewModel page in Pages)
            {
                page.OnPluginClosed();
            }
        }

        public Task<UserAction> RequestUserAction(string message, string title = null)
        {
            // Answers every request with Ignore and shows nothing to the user; the remaining
            // interface members below do nothing.
            return Task.FromResult(UserAction.Ignore);
        }

        public Task<UserAction> InformUserDialog(string message, string title = null, string buttonText = null)
        {
            return Task.FromResult(UserAction.Ignore);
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
    }
}

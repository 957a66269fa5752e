/*
 * Runs the wizard. It builds one page view model per service page contract, all sharing one wizard
 * state. It tracks the current position and offers next, previous and restart commands whose
 * availability comes from the service and the plugin access mode. Each move asks the service for
 * the target contract, finds the matching page, and runs ViewDisappearing on the old page and
 * ViewAppearing on the new one. While visible, it serves as the service's user interaction handler
 * and supplies the export comment provider.
 */
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Navigation;
using HMI.Core;
using HMI.Core.Utils;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Mobile.Internationalization;
using Level.ConversionTable;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class MainViewModel : MobileViewModel<ImportExportUIMobileTexts>, IUserInteraction
    {
        private readonly IImportExportService service;
        private readonly ImportExportWizardState wizardState;

        /// <summary>
        /// Index into WizardPages. It starts at 0, the first page, and every getter of CurrentPage
        /// relies on it being in range.
        /// </summary>
        private int wizardPosition;

        private AsyncRelayCommand moveNextPageCommand;
        private AsyncRelayCommand movePreviousPageCommand;
        private AsyncRelayCommand restartWizardCommand;

        public MainViewModel(MobilePlugin plugin, ImportExportUIMobileTexts texts, IImportExportService service)
            : base(plugin, texts)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));

            // Starts as None, but building an ActionSelectionViewModel below sets its export flag.
            // That makes ActionType Export by the end of this constructor.
            this.wizardState = new ImportExportWizardState() { ActionType = ActionType.None };
            // Page order follows service.Pages, so position 0 is the first contract. Any contract
            // type not handled in CreateWizardPage makes the constructor throw
            // NotImplementedException.
            this.WizardPages = service.Pages.Select(p => this.CreateWizardPage(p, this.wizardState)).ToList();
        }

        public int WizardPosition
        {
            get => wizardPosition;
            set
            {
                if (SetProperty(ref wizardPosition, value))
                {
                    RaiseCanExecuteChanged();
                }
            }
        }

        public IList<WizardPageViewModel> WizardPages { get; }

        private WizardPageViewModel CurrentPage => this.WizardPages[this.WizardPosition];

        private PageContract CurrentPageContract => this.CurrentPage.PageContract;

        /// <summary>
        /// Commands are created lazily on first access. That access can happen through
        /// RaiseCanExecuteChanged, for example when WizardPosition changes.
        /// </summary>
        public AsyncRelayCommand MoveNextPageCommand => moveNextPageCommand ??= new AsyncRelayCommand(MoveNextPageAsync, this.CanMoveNextPage);

        public AsyncRelayCommand MovePreviousPageCommand => movePreviousPageCommand ??= new AsyncRelayCommand(MovePreviousPageAsync, this.CanMovePreviousPage);

        public AsyncRelayCommand RestartWizardCommand => restartWizardCommand ??= new AsyncRelayCommand(RestartWizardAsync, this.CanRestartWizard);

        public override Task ViewAppearing(bool refresh)
        {
            // The provider wraps this same state object, so the service sees the comments written
            // back by the comment page.
            this.service.SetExportCommentProvider(new ExportCommentProvider(this.wizardState));

            this.service.UserInteraction = this;

            // The handler is removed again in ViewDissapearing, and the provider and user
            // interaction are cleared there too.
            this.wizardState.NavigationChanged += this.OnNavigationChanged;

            return base.ViewAppearing(refresh);
        }

        public override Task ViewDissapearing()
        {
            this.service.SetExportCommentProvider(null);

            this.service.UserInteraction = null;

            this.wizardState.NavigationChanged -= this.OnNavigationChanged;

            return base.ViewDissapearing();
        }

        #region IUserInteraction

        /// <summary>
        /// Every prompt answers UserAction.No at once, with no dialog shown.
        /// </summary>
        public Task<UserAction> RequestUserAction(string message, string title = null)
        {
            return Task.FromResult(UserAction.No);
        }

        /// <summary>
        /// Informational dialogs are not shown either and also answer No at once.
        /// </summary>
        public Task<UserAction> InformUserDialog(string message, string title = null, string buttonText = null)
        {
            return Task.FromResult(UserAction.No);
        }

        /// <summary>
        /// Progress, page selection and notification calls are accepted and ignored.
        /// </summary>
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

        /// <summary>
        /// Every Can* check requires Full access, so a mode change must re-evaluate all three
        /// commands.
        /// </summary>
        protected override void OnAccessModeChanged(PluginAccessMode b)
        {
            this.RaiseCanExecuteChanged();
        }

        protected void OnNavigationChanged()
        {
            this.RaiseCanExecuteChanged();
        }

        private bool CanMoveNextPage()
        {
            return this.AccessMode == PluginAccessMode.Full
                && this.service.IsForwardNavigationEnabled(this.CurrentPageContract);
        }

        private bool CanMovePreviousPage()
        {
            return this.AccessMode == PluginAccessMode.Full
                && this.service.IsBackwardNavigationEnabled(this.CurrentPageContract);
        }

        private bool CanRestartWizard()
        {
            // On the first page there is nothing to restart, so the command is disabled there.
            return this.AccessMode == PluginAccessMode.Full
                && this.CurrentPage != this.WizardPages.First();
        }

        private async Task MoveNextPageAsync()
        {
            // On success, ExtendedStatus holds the target page contract. It is matched with ==
            // against the page list, and First throws if no page carries it. On failure the
            // position stays where it is.
            var result = await service.GetNextPage(this.CurrentPageContract);
            if (result.IsSuccess)
            {
                var pageContract = result.ExtendedStatus;
                var page = WizardPages.First(wp => wp.PageContract == pageContract);
                var newPosition = this.WizardPages.IndexOf(page);
                await this.NavigateToWizardPosition(newPosition);
            }
        }

        private async Task MovePreviousPageAsync()
        {
            var result = await service.GetPreviousPage(this.CurrentPageContract);
            if (result.IsSuccess)
            {
                var pageContract = result.ExtendedStatus;
                var page = WizardPages.First(wp => wp.PageContract == pageContract);
                var newPosition = this.WizardPages.IndexOf(page);
                await this.NavigateToWizardPosition(newPosition);
            }
        }

        private async Task RestartWizardAsync()
        {
            // The local reset runs only after the service accepts the cancel. Otherwise pages,
            // state and position stay unchanged.
            var result = await service.CancelConfiguration();
            if (result.IsSuccess)
            {
                this.Plugin.TransactionStage.RemoveAll();

                foreach (var p in this.WizardPages)
                {
                    p.Reset();
                }

                // Runs after the pages' own Reset. ActionType keeps its value, as Reset does not
                // touch it.
                this.wizardState.Reset();

                // For example, from position 3: page 3 runs ViewDisappearing, the position becomes
                // 0, and page 0 runs ViewAppearing.
                await NavigateToWizardPosition(0);
            }
        }

        private async Task NavigateToWizardPosition(int wizardPosition)
        {
            // Order matters. The old page must disappear before the position changes so it can
            // write back to the shared state, as the comment page does, before the new page reads
            // that state on appearing.
            await this.CurrentPage.ViewDisappearing();
            // The setter raises CanExecuteChanged, so the commands are rechecked against the new
            // current page.
            this.WizardPosition = wizardPosition;
            await this.CurrentPage.ViewAppearing();
        }

        private void RaiseCanExecuteChanged()
        {
            this.MoveNextPageCommand.NotifyCanExecuteChanged();
            this.MovePreviousPageCommand.NotifyCanExecuteChanged();
            this.RestartWizardCommand.NotifyCanExecuteChanged();
        }

        private WizardPageViewModel CreateWizardPage(PageContract pageContract, ImportExportWizardState wizardState)
        {
            return pageContract switch
            {
                ActionSelectionPageContract actionPage => new ActionSelectionViewModel(this.Plugin, this.Texts, actionPage, wizardState),
                PathSelectionPageContract pathPage => new PathSelectionViewModel(this.Plugin, this.Texts, pathPage, wizardState, this.service),
                CommentSectionPageContract commentPage => new CommentSectionViewModel(this.Plugin, this.Texts, commentPage, wizardState),
                SummaryPageContract summaryPage => new SummaryViewModel(this.Plugin, this.Texts, summaryPage, wizardState),
                _ => throw new NotImplementedException()
            };
        }

        /// <summary>
        /// Lets the service run its own closing step when the plugin closes.
        /// </summary>
        protected override async Task OnClosing()
        {
            await this.service.WizardClosing();
        }
    }
}

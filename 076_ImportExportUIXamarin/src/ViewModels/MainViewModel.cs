/*
 * Drives the import/export wizard. It builds one page view model per page contract from the
 * service and tracks the current page as an index into that list. It exposes next, previous and
 * restart commands whose availability depends on the access mode and on the service. Navigation
 * asks the service for the target contract and then finds its index by matching contracts. While
 * visible, it registers itself as the service's user-interaction handler and listens to the wizard
 * state's navigation event, and it undoes both when disappearing. Dialog requests answer No, and
 * the progress and notification calls do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;

using ImportExport.Service.API;
using ImportExport.Service.Contract;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Xamarin.Internationalization;

using HMI.Controls.Xamarin.Navigation;
using HMI.Core.Utils;

using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms.Internals;

namespace ImportExport.UI.Xamarin.ViewModels
{
    internal class MainViewModel : MobileViewModel<ImportExportUIXamarinTexts>, IUserInteraction
    {
        private readonly IImportExportService service;
        private readonly ImportExportWizardState wizardState;

        /// <summary>
        /// Index into WizardPages. 0 is the first page the service lists.
        /// </summary>
        private int wizardPosition;
        private AsyncCommand? moveNextPageCommand;
        private AsyncCommand? movePreviousPageCommand;
        private AsyncCommand? restartWizardCommand;

        public MainViewModel(MobilePlugin plugin, ImportExportUIXamarinTexts texts, IImportExportService service) 
            : base(plugin, texts)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            wizardState = new ImportExportWizardState { ActionType = ActionType.None };
            // Pages keep the service's order. A contract type with no matching view model makes
            // this constructor throw NotSupportedException.
            WizardPages = service.Pages.Select(p => CreateWizardPage(p, wizardState)).ToList();
        }

        public int WizardPosition
        {
            get => wizardPosition;
            set
            {
                if (SetProperty(ref wizardPosition, value))
                {
                    // Any position change re-checks all three commands, because each one depends
                    // on the current page.
                    RaiseCanExecuteChanged();
                }
            }
        }

        public IList<WizardPageViewModel> WizardPages { get; }

        /// <summary>
        /// Throws if WizardPages is empty or the position lies outside the list.
        /// </summary>
        private WizardPageViewModel CurrentPage => WizardPages[WizardPosition];

        private PageContract CurrentPageContract => CurrentPage.PageContract;

        /// <summary>
        /// Created lazily and only once. RaiseCanExecuteChanged also creates the commands if the
        /// view has not asked for them yet.
        /// </summary>
        public AsyncCommand MoveNextPageCommand => 
            moveNextPageCommand ??= new AsyncCommand(MoveNextPageAsync, CanMoveNextPage);

        public AsyncCommand MovePreviousPageCommand => 
            movePreviousPageCommand ??= new AsyncCommand(MovePreviousPageAsync, CanMovePreviousPage);

        public AsyncCommand RestartWizardCommand => restartWizardCommand ??= new AsyncCommand(RestartWizardAsync, CanRestartWizard);

        public override Task ViewAppearing(bool refresh)
        {
            service.UserInteraction = this;
            wizardState.NavigationChanged += OnNavigationChanged;
            return base.ViewAppearing(refresh);
        }

        public override Task ViewDissapearing()
        {
            service.UserInteraction = null;
            wizardState.NavigationChanged -= OnNavigationChanged;
            return base.ViewDissapearing();
        }

        public Task<UserAction> RequestUserAction(string message, string? title = null)
        {
            // Always answers No and shows nothing to the user.
            return Task.FromResult(UserAction.No);
        }

        public Task<UserAction> InformUserDialog(string message, string? title = null, string? buttonText = null)
        {
            return Task.FromResult(UserAction.No);
        }

        public void ShowProgress(ProgressType type)
        {

        }

        public void HideProgress()
        {

        }

        public void OnPageSelected(PageContract? newPage, PageContract? oldPage)
        {
            // Contracts are compared with ==. Lifecycle hooks run only when both pages are found,
            // so a selection with a null or unknown old page calls neither. The returned tasks are
            // not awaited.
            var newPageViewModel = WizardPages.FirstOrDefault(p => p.PageContract == newPage);
            var oldPageViewModel = WizardPages.FirstOrDefault(p => p.PageContract == oldPage);
            if (newPageViewModel != null && oldPageViewModel != null)
            {
                oldPageViewModel.ViewDisappearing();
                newPageViewModel.ViewAppearing();
            }
        }

        public void ShowNotification(WizardNotificationType notificationType, string notificationTitle, string notificationMessage = "",
            bool stayOpened = false)
        {

        }

        protected override void OnAccessModeChanged(PluginAccessMode i)
        {
            RaiseCanExecuteChanged();
        }

        protected void OnNavigationChanged()
        {
            RaiseCanExecuteChanged();
        }

        private bool CanMoveNextPage()
        {
            // Forward and backward moves both need Normal access mode, and the service decides per
            // page.
            return AccessMode == PluginAccessMode.Normal && service.IsForwardNavigationEnabled(CurrentPageContract);
        }

        private bool CanMovePreviousPage()
        {
            return AccessMode == PluginAccessMode.Normal && service.IsBackwardNavigationEnabled(CurrentPageContract);
        }

        private bool CanRestartWizard()
        {
            // Restart is offered only strictly between the first and last pages. With four pages,
            // positions 1 and 2 qualify.
            return AccessMode == PluginAccessMode.Normal && CurrentPage != WizardPages.First() && CurrentPage != WizardPages.Last();
        }

        private async Task MoveNextPageAsync()
        {
            var result = await service.GetNextPage(CurrentPageContract);
            if (result.IsSuccess)
            {
                var newPage = result.ExtendedStatus;
                // The position becomes the index of the first page whose contract matches the one
                // the service returned.
                WizardPosition = WizardPages.IndexOf(p => p.PageContract == newPage);
            }
        }

        private async Task MovePreviousPageAsync()
        {
            var result = await service.GetPreviousPage(CurrentPageContract);
            if (result.IsSuccess)
            {
                var newPage = result.ExtendedStatus;
                WizardPosition = WizardPages.IndexOf(p => p.PageContract == newPage);
            }
        }

        private async Task RestartWizardAsync()
        {
            // Call cancel service to clear state of the configuration by library
            var result = await service.CancelConfiguration();
            // On failure, the pages and position stay as they were. On success, the stage is
            // emptied and the wizard returns to index 0.
            if (result.IsSuccess)
            {
                // Remove all pages
                Plugin.TransactionStage.RemoveAll();

                // Jump to first page
                WizardPosition = 0;
            }
        }

        /// <summary>
        /// Called on position, access-mode and navigation changes so that the buttons' enabled
        /// state follows CanExecute.
        /// </summary>
        private void RaiseCanExecuteChanged()
        {
            MoveNextPageCommand.RaiseCanExecuteChanged();
            MovePreviousPageCommand.RaiseCanExecuteChanged();
            RestartWizardCommand.RaiseCanExecuteChanged();
        }

        private WizardPageViewModel CreateWizardPage(PageContract pageContract, ImportExportWizardState wizardState)
        {
            // Maps each contract type to its view model. All pages share the same wizardState
            // instance, and only path selection also gets the service.
            switch (pageContract)
            {
                case ActionSelectionPageContract actionPageContract:
                    return new ActionSelectionViewModel(Plugin, Texts, actionPageContract, wizardState);
                case PathSelectionPageContract pathPageContract:
                    return new PathSelectionViewModel(Plugin, Texts, pathPageContract, wizardState, service);
                case CommentSectionPageContract commentPageContract:
                    return new CommentSectionViewModel(Plugin, Texts, commentPageContract, wizardState);
                case SummaryPageContract summaryPageContract:
                    return new SummaryViewModel(Plugin, Texts, summaryPageContract, wizardState);
                default:
                    throw new NotSupportedException();
            }
        }
    }
}

/*
 * Drives the trim wizard by turning the calibration service's page contracts into page view
 * models, keeping one of them as CurrentPage and moving between them through three async commands.
 * Next and previous ask the service whether the move is allowed and which contract comes next,
 * then map that contract back to its view model. Restart cancels the service configuration and
 * returns to the first page. Before a next or previous move, staged transaction data is committed,
 * discarded or used to stop the move, depending on the user's answer. Every command is disabled
 * outside Full access mode and is re-evaluated on each page or access change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using CommunityToolkit.Mvvm.Input;
using CurrentOutputTrim.Service.Contract.PageContracts;
using CurrentOutputTrim.Service.Contract.ServiceModel;
using CurrentOutputTrim.UI.Mobile.Internationalization;
using HMI.Controls.Mobile;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;

namespace CurrentOutputTrim.UI.Mobile.ViewModels
{
    public class MainViewModel : MobileViewModel<CurrentOutputTrimUIMobileTexts>
    {
        private readonly AsyncRelayCommand gotoNextPage;
        private readonly AsyncRelayCommand gotoPrevPage;
        private readonly AsyncRelayCommand restartWizard;

        private int position;
        private WizardPageViewModel currentPage;

        public MainViewModel(MobilePlugin plugin, CurrentOutputTrimUIMobileTexts texts)
            : base(plugin, texts)
        {
            // Each predicate reads CurrentPage or AccessMode, so OnPageChanged and
            // OnAccessModeChanged must call NotifyCanExecuteChanged or the bound buttons keep a
            // stale enabled state.
            gotoNextPage = new AsyncRelayCommand(GoToNextPage, CanGoToNextPage);
            gotoPrevPage = new AsyncRelayCommand(GoToPrevPage, CanGoToPrevPage);
            restartWizard = new AsyncRelayCommand(RestartWizard, CanRestartWizard);

            // ToArray runs the iterator once, so each page view model exists a single time and
            // ChangePage always searches the same set; an empty result makes Pages[0] throw.
            Pages = BuildWizardPages().ToArray();
            ChangePage(Pages[0].PageContract);
        }

        #region WizardPages

        protected override void SetupToolbar()
        {
            ToolbarConfig.NavigationItem = HMI.Controls.Mobile.Controls.Toolbar.NavigationItemType.Back;
        }

        private IEnumerable<WizardPageViewModel> BuildWizardPages()
        {
            ICurrentOutputTrimingCalibrationService wizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
            PageContract[] pages = wizardService.Pages.ToArray();

            // Contracts are mapped by runtime type. A contract that matches none of the four types
            // is skipped, so Pages can be shorter than the service list, and navigating to such a
            // contract later makes ChangePage throw.
            foreach (PageContract pg in pages)
            {
                if (pg is InitialPageContract initialPage)
                {
                    yield return new InitialViewModel(this, Plugin, Texts, initialPage);
                    continue;
                }
                if (pg is TrimmingLowPageContract trimmingLowPage)
                {
                    yield return new TrimLowViewModel(this, Plugin, Texts, trimmingLowPage);
                    continue;
                }
                if (pg is TrimmingHighPageContract trimmingHighPage)
                {
                    yield return new TrimHighViewModel(this, Plugin, Texts, trimmingHighPage);
                    continue;
                }
                if (pg is TrimmingCompletePageContract trimmingCompletePage)
                {
                    yield return new TrimCompleteViewModel(this, Plugin, Texts, trimmingCompletePage);
                    continue;
                }
            }
        }

        protected void OnPageChanged(WizardPageViewModel page)
        {
            gotoNextPage.NotifyCanExecuteChanged();
            gotoPrevPage.NotifyCanExecuteChanged();
            restartWizard.NotifyCanExecuteChanged();
        }
        /// <summary>
        /// Returns true only when the user chose to abort; an empty stage returns false at once
        /// with no popup. Otherwise the popup result decides: Item1 set aborts, Item3 set drops
        /// every staged transaction, and when neither is set the stage is committed before the
        /// caller goes on.
        /// </summary>
        private async Task<bool> HandleStagedDataBeforeNavigation()
        {
            if (Plugin.TransactionStage.IsEmpty)
                return false;

            var stagedDataResult = await ShowUnwrittenDataPopup(Texts.UnwrittenData);
            var abortNavigation = stagedDataResult.Item1;
            var discardData = stagedDataResult.Item3;

            if (abortNavigation)
                return true;

            if (discardData)
            {
                Plugin.TransactionStage.RemoveAll();
            }
            else
            {
                await Plugin.TransactionStage.Commit();
            }

            return false;
        }
        #endregion

        #region NextPage
        public ICommand NextPageCommand => gotoNextPage;

        /// <summary>
        /// Outside Full access the command is disabled; with Full access the service decides for
        /// the current page's contract.
        /// </summary>
        private bool CanGoToNextPage()
        {
            var showStackPage = AccessMode == PluginAccessMode.Full;
            if (!showStackPage)
                return false;

            ICurrentOutputTrimingCalibrationService backlashWizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
            bool enabled = backlashWizardService.IsForwardNavigationEnabled(CurrentPage.PageContract);

            return enabled;
        }

        /// <summary>
        /// Staged data is resolved first, so a commit or discard happens before the page moves. The
        /// service call then runs on a thread pool thread through Task.Run. Only a successful
        /// result, whose ExtendedStatus holds the target contract, changes the page, so a failure
        /// leaves the current page as it was.
        /// </summary>
        private async Task GoToNextPage()
        {
            var aborted = await HandleStagedDataBeforeNavigation();
            if (aborted)
                return;

            ICurrentOutputTrimingCalibrationService backlashWizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
            var nextPageResult = await Task.Run(() => backlashWizardService.GetNextPage(CurrentPage.PageContract));

            if (nextPageResult.IsSuccess)
                ChangePage(nextPageResult.ExtendedStatus);
        }
        #endregion

        #region PreviousPage
        public ICommand PreviousPageCommand => gotoPrevPage;

        private bool CanGoToPrevPage()
        {
            var showStackPage = AccessMode == PluginAccessMode.Full;
            if (!showStackPage)
                return false;

            ICurrentOutputTrimingCalibrationService backlashWizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
            var enabled = backlashWizardService.IsBackwardNavigationEnabled(CurrentPage.PageContract);

            return enabled;
        }

        /// <summary>
        /// Follows the same steps as GoToNextPage but asks the service for GetPreviousPage.
        /// </summary>
        private async Task GoToPrevPage()
        {
            var aborted = await HandleStagedDataBeforeNavigation();
            if (aborted)
                return;

            ICurrentOutputTrimingCalibrationService backlashWizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
            var prevPageResult = await Task.Run(() => backlashWizardService.GetPreviousPage(CurrentPage.PageContract));

            if (prevPageResult.IsSuccess)
                ChangePage(prevPageResult.ExtendedStatus);
        }
        #endregion

        #region RestartWizard

        private bool CanRestartWizard()
        {
            return AccessMode == PluginAccessMode.Full;
        }

        public ICommand RestartWizardCommand => restartWizard;

        /// <summary>
        /// On the last page the confirmation is skipped because userResult starts as Yes; on any
        /// other page the popup answer decides. A Yes cancels the service configuration, drops
        /// every staged transaction without committing, shows the first page and returns true. Any
        /// other answer returns false and changes nothing.
        /// </summary>
        public async Task<bool> RestartWizard()
        {
            bool result = false;

            var userResult = PopupResult.Yes;
            if (CurrentPage != Pages.Last())
            {
                var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
                userResult = await popupService.ShowPopup(new PopupViewModel
                {
                    DialogTitle = Texts.ResetConfigurationTitle.Value,
                    DialogDescription = Texts.ResetConfigurationQuestion.Value,
                    PositiveButtonText = Texts.PositivePopupButton.Value,
                    CancelButtonText = Texts.DismissPopupButton.Value,
                });
            }

            if (userResult == PopupResult.Yes)
            {
                ICurrentOutputTrimingCalibrationService backlashWizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
                await backlashWizardService.CancelConfiguration();
                Plugin.TransactionStage.RemoveAll();

                ChangePage(Pages[0].PageContract);
                result = true;
            }
            return result;
        }
        #endregion

        #region Properties
        public int Position
        { 
            get { return position; }
            set { SetProperty(ref position, value); }
        }
        
        public WizardPageViewModel[] Pages
        {
            get;
            protected set;
        }
        /// <summary>
        /// Setting null is ignored. A page that is not in Pages is logged and Position falls back
        /// to 0, but the page is still made current. OnPageAppearing and UpdateToolbar run before
        /// SetProperty raises the change, so a trim page has already replaced an unset value with
        /// its default when bindings see the new page. The command refresh and the page's own
        /// OnPageChanged come last.
        /// </summary>
        public WizardPageViewModel CurrentPage
        {
            get { return currentPage; }
            set
            {
                if (value == null)
                    return;
                var page = value;
                var index = Array.IndexOf(Pages, page);
                if (index == -1)
                {
                    Logger.Error($"Invalid page index: {page}");
                    index = 0;
                }
                Position = index;

                page.OnPageAppearing();
                page.UpdateToolbar(ToolbarConfig);

                SetProperty(ref currentPage, page);
                OnPageChanged(page);
                page.OnPageChanged();
            }
        }

        /// <summary>
        /// First compares contracts with == and throws InvalidOperationException when no page holds
        /// the given contract, for example a contract type that BuildWizardPages skipped.
        /// </summary>
        protected void ChangePage(PageContract pageContract)
        {
            CurrentPage = Pages.First(p => p.PageContract == pageContract);
        }
        #endregion


        /// <summary>
        /// All three predicates check AccessMode, so each must be re-queried when the mode changes.
        /// </summary>
        protected override void OnAccessModeChanged(PluginAccessMode accessMode)
        {
            gotoNextPage.NotifyCanExecuteChanged();
            gotoPrevPage.NotifyCanExecuteChanged();
            restartWizard.NotifyCanExecuteChanged();
        }

        /// <summary>
        /// Back triggers RestartWizard only with Full access. The result is the negation of
        /// RestartWizard's result: declining the popup gives true and a completed restart gives
        /// false. Without Full access it returns false and shows no popup.
        /// </summary>
        protected override async Task<bool> PreviewBackPress(bool requestFullRewind)
        {
            bool result = false;
            if (CanRestartWizard())
            {
                bool backIsEnabled = await RestartWizard();
                result = !backIsEnabled;
            }
            return result;
        }

        /// <summary>
        /// Lets the calibration service react when the wizard closes.
        /// </summary>
        protected override async Task OnClosing()
        {
            var backlashWizardService = Plugin.GetService<ICurrentOutputTrimingCalibrationService>();
            await backlashWizardService.WizardClosing();
        }

    }

}

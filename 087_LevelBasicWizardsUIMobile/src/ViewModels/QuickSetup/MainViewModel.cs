/*
 * Runs the quick setup wizard on the quick setup service. The constructor asks the service for its
 * page contracts, turns each known contract into a page view model and opens the first one. From
 * then on the service alone decides, from the current page's contract, whether forward or backward
 * navigation is allowed and which contract comes next; that contract is passed to ChangePage.
 * Finishing, restarting and closing are forwarded to the same service, which every method resolves
 * afresh through Plugin.GetService.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup
{
    using HMI.Controls.Mobile.Navigation;
    using HMI.Core.Utils;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    internal class MainViewModel : WizardViewModel
    {
        public MainViewModel(
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts) : base(plugin, texts)
        {
            // ToArray runs the lazy BuildWizardPages iterator once, so Pages holds one fixed set
            // of view models; enumerating the iterator again would build new ones. If the service
            // yields no contract of a listed type, the array is empty and Pages[0] throws
            // IndexOutOfRangeException.
            this.Pages = this.BuildWizardPages().ToArray();

            // A constructor cannot await, so opening the first page is started here and the
            // constructor returns without waiting for it to finish.
            this.ChangePage(this.Pages[0].PageContract).ConfigureAwait(false);
        }

        protected override string ConfigurationCompleteTransactionId => "quick_setup";

        protected override void SetupToolbar()
        {
            this.ToolbarConfig.NavigationItem = HMI.Controls.Mobile.Controls.Toolbar.NavigationItemType.Back;
        }

        /// <summary>
        /// Instanciate page view model for each page configured in the wizard; contract types not
        /// listed here get no page view model.
        /// </summary>
        private IEnumerable<WizardPageViewModel> BuildWizardPages()
        {
            var service = this.Plugin.GetService<IQuickSetupService>();
            foreach (var page in service.Pages)
            {
                // Dispatch is on the contract's runtime type: the first matching case wins, and a
                // contract of no listed type yields nothing. Example: service pages [medium type,
                // an unlisted contract, summary] give two view models, the medium one first and
                // the summary one second.
                switch (page)
                {
                    case MediumTypePageContract mediumTypePageContract:
                        yield return new ApplicationMediumViewModel(this, this.Plugin, this.Texts, mediumTypePageContract);
                        break;
                    case ApplicationTypePageContract applicationTypePageContract:
                        yield return new ApplicationTypeViewModel(this, this.Plugin, this.Texts, applicationTypePageContract);
                        break;
                    case AdjustmentPageContract adjustmentPageContract:
                        yield return new AdjustmentsViewModel(this, this.Plugin, this.Texts, adjustmentPageContract);
                        break;
                    case TanksShapePageContract tankShapePageContract:
                        yield return new TankShapeViewModel(this, this.Plugin, this.Texts, tankShapePageContract);
                        break;
                    case CustomFormulaPageContract customFormulaPageContract:
                        yield return new CustomFormulaViewModel(this, this.Plugin, this.Texts, customFormulaPageContract);
                        break;
                    case ConversionTablePageContract conversionTablePageContract:
                        yield return new ConversionTableViewModel(this, this.Plugin, this.Texts, conversionTablePageContract);
                        break;
                    case EditUnitsPageContract editUnitsPageContract:
                        yield return new EditOutputScaleViewModel(this, this.Plugin, this.Texts, editUnitsPageContract);
                        break;
                    case SummaryPageContract summaryPageContract:
                        yield return new SummaryViewModel(this, this.Plugin, this.Texts, summaryPageContract);
                        break;
                }
            }
        }

        protected override Task<OperationResult<bool>> ExecuteFinishWizzard()
        {
            var service = this.Plugin.GetService<IQuickSetupService>();
            return service.FinishConfiguration();
        }

        protected override bool CanGoToNextPage()
        {
            // Without a current page there is no contract to ask the service about, so navigation
            // is refused; CanGoToPrevPage does the same.
            if (this.CurrentPage == null)
            {
                return false;
            }

            var service = this.Plugin.GetService<IQuickSetupService>();
            return service.IsForwardNavigationEnabled(this.CurrentPage.PageContract);
        }

        protected override async Task GoToNextPage()
        {
            var service = this.Plugin.GetService<IQuickSetupService>();
            // The service answers with the next page's contract in ExtendedStatus; on a failed
            // result no page change happens and the current page stays open.
            var nextPageResult = await service.GetNextPage(this.CurrentPage.PageContract);
            if (nextPageResult.IsSuccess)
            {
                await this.ChangePage(nextPageResult.ExtendedStatus);
            }
        }

        protected override bool CanGoToPrevPage()
        {
            if (this.CurrentPage == null)
            {
                return false;
            }

            var service = this.Plugin.GetService<IQuickSetupService>();
            return service.IsBackwardNavigationEnabled(this.CurrentPage.PageContract);
        }

        protected override async Task GoToPrevPage()
        {
            // CancelNavigation is awaited before the service is asked, so the previous page is
            // requested only after that call completes.
            await this.CancelNavigation();

            var service = this.Plugin.GetService<IQuickSetupService>();
            var prevPageResult = await service.GetPreviousPage(this.CurrentPage.PageContract);
            if (prevPageResult.IsSuccess)
            {
                await this.ChangePage(prevPageResult.ExtendedStatus);
            }
        }

        protected override Task ExecuteRestartWizard()
        {
            var service = this.Plugin.GetService<IQuickSetupService>();
            return service.CancelConfiguration();
        }

        protected override async Task OnClosing()
        {
            // The base closing runs to completion before the service is told that the wizard is
            // closing.
            await base.OnClosing();

            var service = this.Plugin.GetService<IQuickSetupService>();
            await service.WizardClosing();
        }
    }
}

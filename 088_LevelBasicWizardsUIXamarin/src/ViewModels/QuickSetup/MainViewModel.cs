/*
 * Drives the quick-setup wizard by building one page view model for each page contract the
 * IQuickSetupService lists, then opening the first page. Navigation is decided by the service. The
 * Can methods ask it whether the current contract allows moving forward or back, and the Go
 * methods fetch the neighbouring contract and switch to it only on success. Finishing and
 * restarting hand off to the service's FinishConfiguration and CancelConfiguration.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using HMI.Controls.Xamarin.Navigation;
using HMI.Core.Utils;
using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using Xamarin.CommunityToolkit.ObjectModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup
{
    internal class MainViewModel : WizardViewModel
    {
        public MainViewModel(MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts) : base(plugin, texts)
        {
            // ToArray runs the lazy BuildWizardPages iterator once. Pages[0] throws if the service
            // lists no contract that BuildWizardPages recognises.
            Pages = BuildWizardPages().ToArray();
            // The returned task is not awaited, so the constructor returns without waiting for the
            // first page change to finish.
            ChangePage(Pages[0].PageContract)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Instanciate page view model for each page configured in the wizard
        /// </summary>
        private IEnumerable<WizardPageViewModel> BuildWizardPages()
        {
            var service = Plugin.GetService<IQuickSetupService>();
            // Contracts matching none of the cases are skipped silently and get no page view
            // model; the pages keep the service's order.
            foreach(var page in service.Pages)
            {
                switch(page)
                {
                    case MediumTypePageContract mediumTypePageContract:
                        yield return new ApplicationMediumViewModel(this, Plugin, Texts, mediumTypePageContract);
                        break;
                    case ApplicationTypePageContract applicationTypePageContract:
                        yield return new ApplicationTypeViewModel(this, Plugin, Texts, applicationTypePageContract);
                        break;
                    case ConversionTablePageContract conversionTablePageContract:
                        yield return new ConversionTableViewModel(this, Plugin, Texts, conversionTablePageContract);
                        break;
                    // An EditUnitsPageContract is shown by the quick-setup
                    // EditOutputScaleViewModel.
                    case EditUnitsPageContract editOutputScalePageContract:
                        yield return new EditOutputScaleViewModel(this, Plugin, Texts, editOutputScalePageContract);
                        break;
                    case AdjustmentPageContract adjustmentPageContract:
                        yield return new AdjustmentsViewModel(this, Plugin, Texts, adjustmentPageContract);
                        break;
                    case SummaryPageContract summaryPageContract:
                        yield return new SummaryViewModel(this, Plugin, Texts, summaryPageContract);
                        break;
                }
            }
        }

        protected override string ConfigurationCompleteTransactionId => "quick_setup";


        protected override Task<OperationResult<bool>> ExecuteFinishWizzard()
        {
            var service = Plugin.GetService<IQuickSetupService>();
            return service.FinishConfiguration();
        }

        protected override bool CanGoToNextPage()
        {
            // Navigation stays disabled until a page has been made current.
            if(CurrentPage == null)
            {
                return false;
            }
            var service = Plugin.GetService<IQuickSetupService>();
            return service.IsForwardNavigationEnabled(CurrentPage.PageContract);
        }

        protected override async Task GoToNextPage()
        {
            var service = Plugin.GetService<IQuickSetupService>();
            // The result's ExtendedStatus holds the next page contract. On failure the wizard
            // remains on the current page and nothing is reported here.
            var nextPageResult = await service.GetNextPage(CurrentPage.PageContract);
            if(nextPageResult.IsSuccess)
            {
                await ChangePage(nextPageResult.ExtendedStatus);
            }
        }

        protected override bool CanGoToPrevPage()
        {
            if(CurrentPage == null)
            {
                return false;
            }
            var service = Plugin.GetService<IQuickSetupService>();
            return service.IsBackwardNavigationEnabled(CurrentPage.PageContract);
        }

        protected override async Task GoToPrevPage()
        {
            var service = Plugin.GetService<IQuickSetupService>();
            // Mirrors GoToNextPage: it switches only when the service returns the previous
            // contract successfully.
            var prevPageResult = await service.GetPreviousPage(CurrentPage.PageContract);
            if(prevPageResult.IsSuccess)
            {
                await ChangePage(prevPageResult.ExtendedStatus);
            }
        }

        protected override Task ExecuteRestartWizard()
        {
            var service = Plugin.GetService<IQuickSetupService>();
            // A restart cancels the configuration in progress on the service.
            return service.CancelConfiguration();
        }
    }
}

/*
 * Runs the conversion-table wizard. The constructor asks IConversionTableService for its page
 * contracts, turns each one into a page view model according to its contract type, and opens the
 * first page. Navigation is decided by the service: the can-go checks ask it about the current
 * page's contract, and next or previous asks it for the target contract, changing page only when
 * the call succeeds. Finishing and restarting call the service's FinishConfiguration and
 * CancelConfiguration.
 */
using HMI.Controls.Xamarin.Controls.Toolbar;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using BasicWizardService.Contract.ServiceModel;
using HMI.Controls.Xamarin.Navigation;
using HMI.Core.Utils;
using HMI.Core.Logging;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi.TankShape;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable
{
#pragma warning disable
    internal class MainViewModel : WizardViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MainViewModel"/> class.
        /// </summary>
        public MainViewModel(MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts) : base(plugin, texts)
        {
            // ToArray runs the iterator once, so each contract gets exactly one view model.
            // Pages[0] requires at least one contract of a recognized type.
            Pages = BuildWizardPages().ToArray();
            // A constructor cannot await, so the change to the first page is started without
            // waiting for it to finish.
            ChangePage(Pages[0].PageContract).ConfigureAwait(false);
        }

        protected override void SetupToolbar()
        {
            ToolbarConfig.NavigationItem = NavigationItemType.Close;
        }

        /// <summary>
        /// Pages follow the order of service.Pages. A contract whose type matches none of the cases
        /// yields no page and is skipped.
        /// </summary>
        private IEnumerable<WizardPageViewModel> BuildWizardPages()
        {
            var service = Plugin.GetService<IConversionTableService>();
            foreach (var pageContract in service.Pages)
            {
                switch(pageContract)
                {
                    case ConversionModePageContract p:
                        yield return new ConversionModeViewModel(this, Plugin, Texts, p);
                        break;
                    case UnitsPageContract p:
                        yield return new EditUnitsViewModel(this, Plugin, Texts, p);
                        break;
                    case UnitsDeletePageContract p:
                        yield return new ReadOnlyUnitsViewModel(this, Plugin, Texts, p);
                        break;
                    case TanksShapePageContract p:
                        yield return new TankShapeViewModel(this, Plugin, Texts, p);
                        break;
                    case CustomFormulaPageContract p:
                        yield return new CustomFormulaViewModel(this, Plugin, Texts, p);
                        break;
                    case TablePageContract p:
                        yield return new ConversionTableViewModel(this, Plugin, Texts, p);
                        break;
                    case EditOutputScalePageContract p:
                        yield return new EditOutputScaleViewModel(this, Plugin, Texts, p);
                        break;
                    case SummaryPageContract p:
                        yield return new SummaryViewModel(this, Plugin, Texts, p);
                        break;
                }
            }
        }

        protected override string ConfigurationCompleteTransactionId => "conv_table";
        protected override Task<OperationResult<bool>> ExecuteFinishWizzard()
        {
            var wizzardService = Plugin.GetService<IConversionTableService>();
            return wizzardService.FinishConfiguration();
        }

        protected override bool CanGoToNextPage()
        {
            // Before any page is shown there is no contract to ask the service about, so
            // navigation stays disabled.
            if (CurrentPage == null)
                return false;
            var wizzardService = Plugin.GetService<IConversionTableService>();
            return wizzardService.IsForwardNavigationEnabled(CurrentPage.PageContract);
        }

        protected override async Task GoToNextPage()
        {
            var wizzardService = Plugin.GetService<IConversionTableService>();
            // On success, ExtendedStatus holds the contract of the page to show. On failure the
            // current page stays as it is.
            var navigationResult = await wizzardService.GetNextPage(CurrentPage.PageContract);
            if (navigationResult.IsSuccess)
            {
                await ChangePage(navigationResult.ExtendedStatus);
            }
        }

        protected override bool CanGoToPrevPage()
        {
            if (CurrentPage == null)
                return false;
            var wizzardService = Plugin.GetService<IConversionTableService>();
            return wizzardService.IsBackwardNavigationEnabled(CurrentPage.PageContract);
        }

        protected override async Task GoToPrevPage()
        {
            var wizzardService = Plugin.GetService<IConversionTableService>();
            // Mirrors GoToNextPage, using the service's previous-page answer.
            var navigationResult = await wizzardService.GetPreviousPage(CurrentPage.PageContract);
            if (navigationResult.IsSuccess)
            {
                await ChangePage(navigationResult.ExtendedStatus);
            }
        }


        protected override Task ExecuteRestartWizard()
        {
            var wizzardService = Plugin.GetService<IConversionTableService>();
            return wizzardService.CancelConfiguration();
        }
    }
}

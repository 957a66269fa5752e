/*
 * Runs the conversion table wizard by turning the service's page contracts into page view models
 * and delegating navigation, finishing, restarting and closing to IConversionTableService. The
 * page list is built once in the constructor, and the first page is shown immediately. Forward and
 * backward moves ask the service whether navigation is allowed and which contract comes next, then
 * switch to that page only on success. Each method resolves the service from the plugin at the
 * time of the call.
 */
namespace LevelBasicWizards.UI.Mobile.ViewModels.ConversionTable
{
    using HMI.Controls.Mobile.Navigation;
    using HMI.Core.Utils;
    using LevelBasicWizards.UI.Mobile.Internationalization;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    internal class MainViewModel : WizardViewModel
    {
        /// <summary>
        /// Pages[0] requires the service to yield at least one page contract that matches a case in
        /// BuildWizardPages. The ChangePage task is started without being awaited, so the
        /// constructor returns before the first page switch completes.
        /// </summary>
        public MainViewModel(
            MobilePlugin plugin,
            LevelBasicWizardsUIMobileTexts texts) : base(plugin, texts)
        {
            this.Pages = this.BuildWizardPages().ToArray();

            this.ChangePage(this.Pages[0].PageContract).ConfigureAwait(false);
        }

        /// <summary>
        /// The identifier is fixed to "conv_table" for this wizard.
        /// </summary>
        protected override string ConfigurationCompleteTransactionId => "conv_table";

        protected override void SetupToolbar()
        {
            this.ToolbarConfig.NavigationItem = HMI.Controls.Mobile.Controls.Toolbar.NavigationItemType.Back;
        }

        /// <summary>
        /// Each contract type is mapped to its own page view model in service order. Contracts
        /// matching no case produce no page, so Pages can be shorter than service.Pages.
        /// </summary>
        private IEnumerable<WizardPageViewModel> BuildWizardPages()
        {
            var service = this.Plugin.GetService<IConversionTableService>();
            foreach (var page in service.Pages)
            {
                switch (page)
                {
                    case ConversionModePageContract conversionModePage:
                        yield return new ConversionModeViewModel(this, this.Plugin, this.Texts, conversionModePage);
                        break;
                    case UnitsPageContract unitsPage:
                        yield return new EditUnitsViewModel(this, this.Plugin, this.Texts, unitsPage);
                        break;
                    case UnitsDeletePageContract unitsDeletePage:
                        yield return new ReadOnlyUnitsViewModel(this, this.Plugin, this.Texts, unitsDeletePage);
                        break;
                    case TanksShapePageContract tankShapePage:
                        yield return new TankShapeViewModel(this, this.Plugin, this.Texts, tankShapePage);
                        break;
                    case CustomFormulaPageContract customFormulaPage:
                        yield return new CustomFormulaViewModel(this, this.Plugin, this.Texts, customFormulaPage);
                        break;
                    case TablePageContract conversionTablePage:
                        yield return new ConversionTableViewModel(this, this.Plugin, this.Texts, conversionTablePage);
                        break;
                    case EditOutputScalePageContract editOutputScalePage:
                        yield return new EditOutputScaleViewModel(this, this.Plugin, this.Texts, editOutputScalePage);
                        break;
                    // The type is named with its full namespace so the summary contract from
                    // ConversionTable.Hmi is the one matched here.
                    case LevelBasicWizardsServices.Contracts.ConversionTable.Hmi.SummaryPageContract summaryPage:
                        yield return new SummaryViewModel(this, this.Plugin, this.Texts, summaryPage);
                        break;
                        // by default will be ignored
                }
            }
        }

        /// <summary>
        /// Finishing is delegated entirely to the service, and its result is returned unchanged.
        /// </summary>
        protected override Task<OperationResult<bool>> ExecuteFinishWizzard()
        {
            var service = this.Plugin.GetService<IConversionTableService>();
            return service.FinishConfiguration();
        }

        /// <summary>
        /// Returns false while no page is current. Otherwise the service decides based on the
        /// current page's contract.
        /// </summary>
        protected override bool CanGoToNextPage()
        {
            if (this.CurrentPage == null)
            {
                return false;
            }

            var service = this.Plugin.GetService<IConversionTableService>();
            return service.IsForwardNavigationEnabled(this.CurrentPage.PageContract);
        }

        /// <summary>
        /// The service returns the next contract in ExtendedStatus. On failure the wizard stays on
        /// the current page, with no error shown here.
        /// </summary>
        protected override async Task GoToNextPage()
        {
            var service = this.Plugin.GetService<IConversionTableService>();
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

            var service = this.Plugin.GetService<IConversionTableService>();
            return service.IsBackwardNavigationEnabled(this.CurrentPage.PageContract);
        }

        /// <summary>
        /// CancelNavigation is awaited before the service is asked for the previous page. The page
        /// changes only if that request succeeds.
        /// </summary>
        protected override async Task GoToPrevPage()
        {
            await this.CancelNavigation();

            var service = this.Plugin.GetService<IConversionTableService>();
            var prevPageResult = await service.GetPreviousPage(this.CurrentPage.PageContract);
            if (prevPageResult.IsSuccess)
            {
                await this.ChangePage(prevPageResult.ExtendedStatus);
            }
        }

        /// <summary>
        /// Restarting is delegated to the service's CancelConfiguration.
        /// </summary>
        protected override Task ExecuteRestartWizard()
        {
            var service = this.Plugin.GetService<IConversionTableService>();
            return service.CancelConfiguration();
        }

        /// <summary>
        /// Base closing logic completes before the service is told the wizard is closing.
        /// </summary>
        protected override async Task OnClosing()
        {
            await base.OnClosing();

            var service = this.Plugin.GetService<IConversionTableService>();
            await service.WizardClosing();
        }
    }
}

using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Utils;
using HMI.Core.IoCContainer;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using LevelBasicWizards.UI.Mobile.Internationalization;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// ViewModel used by the summary wizard page
    /// </summary>
    /// <typeparam name="TService">
    /// Wizard service type implementing <see cref="IBasicWizardService"/>.
    /// </typeparam>
    /// <typeparam name="TPageContract">
    /// Page contract type representing the summary state.
    /// </typeparam>
    internal abstract class SummaryPageViewModel<TService, TPageContract> : WizardPageViewModel<TService, TPageContract>, ISummaryPageViewModel
        where TService : class, BasicWizardService.Contract.ServiceModel.IBasicWizardService
        where TPageContract : SummaryPageContract
    {
        /// <summary>
        /// Defines the interval in milliseconds for dynamic UI update polling.
        /// </summary>
        private const int UpdateInterval = 10000;

        /// <summary>
        /// Dynamic update task
        /// </summary>
        private Task dynamicUpdateTask;

        /// <summary>
        /// Stop dynamic update
        /// </summary>
        private CancellationTokenSource stopDynamicUpdate;

        /// <summary>
        /// Page appeared
        /// </summary>
        private bool pageVisible;

        /// <summary>
        /// data for device parameters
        /// </summary>
        private CustomObservableCollection<IParameterViewModel> parameters = new CustomObservableCollection<IParameterViewModel>();

        /// <summary>
        /// Displayed precision for floating point number
        /// </summary>
        private readonly int displayPrecision;

        /// <summary>
        /// data for summary picture path
        /// </summary>
        private string imageFile;

        /// <summary>
        /// data for image legend item entries
        /// </summary>
        private IEnumerable<ILegendItemViewModel> legendItems;

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryPageViewModel{TService, TPageContract}"/> class.
        /// </summary>
        /// <param name="wizard">The wizard view model.</param>
        /// <param name="plugin">The mobile plugin instance.</param>
        /// <param name="texts">Localized UI texts.</param>
        /// <param name="pageContract">The page contract for summary</param>
        public SummaryPageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, TPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // Marks this page as the last wizard step.
            IsFinalPage = true;

            // Precision is read once at construction; a settings change only applies to summary
            // pages created afterwards.
            displayPrecision =
                Plugin.Context.IoCContainer
                .Resolve<IAppSettingsService>()
                .FloatingPointDecimals;
        }
        #endregion
        #region Exposed method, properties
        /// <inheritdoc />
        public override void OnAppearing()
        {
            base.OnAppearing();

            // The flag is set before UpdateUI because UpdateUI returns early while the page is
            // hidden.
            pageVisible = true;
            UpdateUI();
        }
        /// <inheritdoc />
        public override void OnAppeared()
        {
            base.OnAppeared();

            // A new token source is made on each appearance because the previous one is disposed
            // in OnDisappearing.
            stopDynamicUpdate = new CancellationTokenSource();
            // Polling begins only once the page has fully appeared, so the first device read does
            // not hold up page display.
            dynamicUpdateTask = Task.Run(DynamicUpdate, stopDynamicUpdate.Token);
        }

        /// <inheritdoc />
        public override async Task OnDisappearing()
        {
            // The flag is cleared first so an update already queued to the main thread does
            // nothing once the page is leaving.
            pageVisible = false;
            if (dynamicUpdateTask != null)
            {
                stopDynamicUpdate?.Cancel();
                try
                {
                    // Waiting here makes sure no read is still running when the token source is
                    // disposed; exceptions from the loop or from cancellation are swallowed so
                    // leaving the page cannot fail.
                    await dynamicUpdateTask;
                }
                catch { }
                finally
                {
                    dynamicUpdateTask?.Dispose();
                    stopDynamicUpdate?.Dispose();
                    dynamicUpdateTask = null;
                    stopDynamicUpdate = null;
                }
            }
        }

        /// <summary>
        /// Updates UI elements
        /// </summary>
        private void UpdateUI()
        {
            // Both the first call and each polling tick land here; nothing is rebuilt while the
            // page is hidden.
            if (!pageVisible)
                return;

            ImageFile = PageContract.ImageData?.FileName;

            // With no image data both ImageFile and LegendItems become null.
            LegendItems = PageContract.ImageData?.Legend.AllValues.Select(entry => new LegendItemViewModel
            {
                Id = entry.Value!,
                Text = entry.Name.Value
            }).ToCustomObservableCollection();

            ReplaceParametersCollection();
        }

        /// <summary>
        /// Updates UI parameters
        /// </summary>
        private void ReplaceParametersCollection()
        {
            List<StringParameterViewModel> sps =
                PageContract.GetSummaryItems()
                .Select(si =>
                {
                    var p = new StringParameterViewModel(
                        label: si.Label,
                        value: si.FormatValue(displayPrecision),
                        unit: si.Unit,
                        isReadOnly: true)
                    {
                        IsDynamic = si.IsDynamic
                    };
                    return p;
                })
                .ToList();

            // When the item count matches, the existing collection is filled in place so bound
            // views keep their list; otherwise a new collection is assigned and the change
            // notification rebinds it.
            if (Parameters.Count == sps.Count)
            {
                Parameters.ReplaceAll(sps);
            }
            else
            {
                Parameters = new CustomObservableCollection<IParameterViewModel>(sps);
            }
        }
        #endregion

        #region Exposed properties
        /// <summary>
        /// data for device parameters
        /// </summary>
        public CustomObservableCollection<IParameterViewModel> Parameters
        {
            get => parameters;
            set => SetProperty(ref parameters, value);
        }

        /// <summary>
        /// data for summary picture path
        /// </summary>
        public string ImageFile
        {
            get => imageFile;
            set => SetProperty(ref imageFile, value);
        }

        /// <summary>
        /// data for image legend item entries
        /// </summary>
        public IEnumerable<ILegendItemViewModel> LegendItems
        {
            get => legendItems;
            set => SetProperty(ref legendItems, value);
        }
        #endregion

        /// <summary>
        /// Dynamic update doing read distance each 10s
        /// </summary>
        private async Task DynamicUpdate()
        {
            // The loop checks for cancellation before each cycle and Task.Delay observes the token,
            // so stopping waits at most for one read in progress.
            while (!stopDynamicUpdate.IsCancellationRequested)
            {
                await PageContract.ReadDistance();
                // The read runs off the UI thread, so the refresh is sent back to the main thread,
                // where bound properties must be set.
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => UpdateUI());
                await Task.Delay(UpdateInterval, stopDynamicUpdate.Token);
            }
        }
    }
}

/*
 * Shows the wizard's closing summary: a read-only list of summary items, an optional image with
 * its legend, and values refreshed while the page is on screen. Appearing marks the page visible
 * and fills the list once. After the page has appeared, a background loop reads the distance from
 * the contract every five seconds and posts a rebuild to the main thread. Disappearing clears the
 * visibility flag, cancels the loop and waits for it to end, so a later appearance starts with a
 * fresh loop and token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Controls.Content.ViewModels;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Parameters;
using HMI.Controls.Xamarin.Utils;
using HMI.Core.ContractGeneration;
using HMI.Core.Diagnostics.Logging;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Xamarin.Services;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using BasicWizardService.Contract.Hmi;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using BasicWizardService.Contract.ServiceModel;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
    internal abstract class SummaryPageViewModel<TService, TPageContract> : WizardPageViewModel<TService, TPageContract>, ISummaryPageViewModel
        where TService : class, IBasicWizardService
        where TPageContract : SummaryPageContract
    {
        /// <summary>
        /// Pause between distance reads, in milliseconds, as passed to Task.Delay.
        /// </summary>
        private const int UpdateInterval = 5000;
        private Task dynamicUpdateTask;
        private CancellationTokenSource stopDynamicUpdate;
        /// <summary>
        /// Guards UpdateUI: once this is false, a rebuild posted to the main thread just before the
        /// page left does nothing.
        /// </summary>
        private bool pageVisible;

        public SummaryPageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts, TPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // Marks this page as the end of the wizard; when the page is shown, WizardViewModel
            // uses this flag to stage the finishing transaction.
            IsFinalPage = true;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // Must be set before UpdateUI, which returns early while the page counts as hidden.
            pageVisible = true;
            UpdateUI();
        }
        
        public override void OnAppeared()
        {
            base.OnAppeared();

            // A new token source for each appearance, because OnDisappearing disposes the previous
            // one.
            stopDynamicUpdate = new CancellationTokenSource();
            dynamicUpdateTask = Task.Run(DynamicUpdate, stopDynamicUpdate.Token);
        }

        public override async Task OnDisappearing()
        {
            pageVisible = false;

            // Null when the loop was never started or has already been stopped, so a repeated call
            // does nothing.
            if (dynamicUpdateTask != null)
            {
                stopDynamicUpdate?.Cancel();
                // Cancelling makes the pending Task.Delay throw, so the awaited task ends
                // cancelled; the empty catch absorbs that and any failed read.
                try
                {
                    // Waiting here keeps a stale loop from running into the next page. The delay
                    // observes the token, so this waits at most for one read in progress.
                    await dynamicUpdateTask;
                }
                catch
                {

                }
                finally
                {
                    dynamicUpdateTask.Dispose();
                    stopDynamicUpdate.Dispose();
                    // Clearing both fields lets the next OnAppeared start a new loop from scratch.
                    dynamicUpdateTask = null;
                    stopDynamicUpdate = null;
                }
            }
        }

        private async Task DynamicUpdate()
        {
            // The token is checked before each read, so a cancel that arrives during ReadDistance
            // ends the loop after that read's UI update has been posted.
            while (!stopDynamicUpdate.IsCancellationRequested)
            {
                await this.PageContract.ReadDistance();
                // UI-bound properties are changed on the main thread, while the read itself stays
                // on the background thread.
                MainThread.BeginInvokeOnMainThread(UpdateUI);

                await Task.Delay(UpdateInterval, stopDynamicUpdate.Token);
            }
        }

        private void UpdateUI()
        {
            if (!pageVisible)
            {
                return;
            }

            // Without image data, both ImageFile and LegendItems become null.
            ImageFile = PageContract.ImageData?.FileName;

            LegendItems = PageContract.ImageData?
                            .Legend
                            .AllValues
                            .Select(entry => new LegendItemViewModel()
                            {
                                Id = entry.Value,
                                Text = entry.Name.Value
                            })
                            .ToArray();

            var paramFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();

            // Replaces the whole list on every call, so each five-second tick rebuilds every row
            // instead of patching values. Values are formatted with the app's decimal-places
            // setting, and every row is read-only.
            Parameters.ReplaceRange(
                this.PageContract.GetSummaryItems()
                                 .Select(si => new StringParameterViewModel(
                                     caption: si.Label, 
                                     value: si.FormatValue(Plugin.Context.IoCContainer.Resolve<IAppSettingsService>().FloatingPointDecimals), 
                                     unit: si.Unit, 
                                     readonlyValue: true){ IsDynamic = si.IsDynamic })
                            );
        }
        
        public CustomObservableCollection<IParameterViewModel> Parameters
        {
            get => parameters;
            set => SetProperty(ref parameters, value);
        }
        private CustomObservableCollection<IParameterViewModel> parameters = new CustomObservableCollection<IParameterViewModel>();

        public string ImageFile
        {
            get => imageFile;
            set => SetProperty(ref imageFile, value);
        }
        private string imageFile;

        public IEnumerable<ILegendItemViewModel> LegendItems
        {
            get => legendItems;
            set => SetProperty(ref legendItems, value);
        }
        private IEnumerable<ILegendItemViewModel> legendItems;
    }
}

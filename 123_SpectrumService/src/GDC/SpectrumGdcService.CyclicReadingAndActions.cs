/*
 * Wraps spectrum reading and cyclic reading with messages sent through SpectrumDetailsIntegrator,
 * and sets which file and window actions are available. StartCyclicReading sends a start message.
 * Only if that succeeds does it ensure a cancellation source exists and start a loop that runs
 * InitializeAsync every 33 seconds. StopCyclicReading sends a stop message, then cancels and
 * awaits that loop. The cyclicReadingTask and cancellationSource fields are shared state: a
 * non-null task marks cyclic reading as active, which UpdateAvaliableActions reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using HMI.Core.Utils;

using LogLibrary;

using Spectrum.Service.API;
using Spectrum.Service.Contracts;
using Spectrum.Service.Contracts.GDC;

namespace Spectrum.Service.GDC
{
    internal partial class SpectrumGdcService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        public override async Task<OperationResult<HMI.Core.ChartData.IChartData>> ReadSpectrums(
            SpectrumOperationStatus spectrumOperationStatus = null,
            IUserInteraction userInteraction = null,
            CancellationToken token = default)
        {
            // The returned tasks are discarded, so neither mode message is awaited; the second one
            // carries the code of the read result.
            _ = SpectrumDetailsIntegrator.SendReadingSpectrumsModeMessage();
            var result = await base.ReadSpectrums(spectrumOperationStatus, userInteraction, token);
            _ = SpectrumDetailsIntegrator.SendReadingSpectrumsModeMessage(result.Code);
            return result;
        }

        public override IEnumerable<ISpectrumAction> GetSupportedActions()
        {
            Logger.Info(GetType().Name, MethodBase.GetCurrentMethod().Name, 758);
            return Contract.GetSupportedActions();
        }

        public override async Task<bool> StartCyclicReading()
        {
            // When the integrator reports failure, nothing is started and both fields stay
            // unchanged.
            if (!await SpectrumDetailsIntegrator.SendStartCyclicReadingMessage())
            {
                Logger.Warning(GetType().Name, MethodBase.GetCurrentMethod().Name, LayoutConstants.GdcSpectrumServiceStartCyclicReadingLoggingCode);
                return false;
            }

            Logger.Info(GetType().Name, MethodBase.GetCurrentMethod().Name, LayoutConstants.GdcSpectrumServiceStartCyclicReadingLoggingCode);
            // An existing source is kept; after a stop, CancelCyclicReading has set it to null, so
            // the next start gets a fresh one.
            cancellationSource = cancellationSource ?? new CancellationTokenSource();
            cyclicReadingTask = RunPeriodicRefresh();

            return true;
        }

        public override async Task<bool> StopCyclicReading()
        {
            if (!await SpectrumDetailsIntegrator.SendStopCyclicReadingMessage())
            {
                Logger.Warning(GetType().Name, MethodBase.GetCurrentMethod().Name, LayoutConstants.GdcSpectrumServiceStopCyclicReadingLoggingCode);
                return false;
            }

            Logger.Info(GetType().Name, MethodBase.GetCurrentMethod().Name, LayoutConstants.GdcSpectrumServiceStopCyclicReadingLoggingCode);
            // The loop is cancelled only after the stop message succeeds; otherwise it keeps
            // running.
            await CancelCyclicReading();

            return true;
        }

        /// <inheritdoc />
        public override bool IsCyclicReadingActive => cyclicReadingTask != null;

        /// <inheritdoc />
        protected override void UpdateAvaliableActions()
        {
            base.UpdateAvaliableActions();

            // In SIL mode the actions keep the availability set by the base call; a null SilMode
            // counts as off.
            if (SilMode.HasValue && SilMode.Value)
            {
                return;
            }

            var action = Contract.GetSupportedActions().FirstOrDefault(a => a.Name == FuncConstants.FileExportSpectrumeCsv);
            if (action != null)
            {
                // The CSV export and import actions all follow the empty-spectrum enable flag, and
                // each lookup queries GetSupportedActions again.
                action.IsAvailable = Contract.EmptySpectrumContract.IsEmptySpectrumEnable.Value;
            }

            action = Contract.GetSupportedActions().FirstOrDefault(a => a.Name == FuncConstants.FileExportAllSpectrumeCsv);
            if (action != null)
            {
                action.IsAvailable = Contract.EmptySpectrumContract.IsEmptySpectrumEnable.Value;
            }

            action = Contract.GetSupportedActions().FirstOrDefault(a => a.Name == FuncConstants.FileImportSpectrumeCsv);
            if (action != null)
            {
                action.IsAvailable = Contract.EmptySpectrumContract.IsEmptySpectrumEnable.Value;
            }

            action = Contract.GetSupportedActions().FirstOrDefault(a => a.Name == FuncConstants.FileImportAllSpectrumeCsv);
            if (action != null)
            {
                action.IsAvailable = Contract.EmptySpectrumContract.IsEmptySpectrumEnable.Value;
            }

            action = Contract.GetSupportedActions().FirstOrDefault(a => a.Name == FuncConstants.FileShowSpectrumInNewWindow);
            if (action != null)
            {
                // Opening a spectrum in a new window is offered only while no cyclic reading task
                // exists.
                action.IsAvailable = !IsCyclicReadingActive;
            }
        }

        private async Task RunPeriodicRefresh()
        {
            // The token is read when this runs, so cancellationSource must already be set, as
            // StartCyclicReading ensures.
            await PeriodicTask.Run(InitializeAsync, TimeSpan.FromSeconds(33), cancellationSource.Token);
        }

        private async Task CancelCyclicReading()
        {
            if (cyclicReadingTask != null)
            {
                cancellationSource?.Cancel();
                try
                {
                    // If awaiting throws, cyclicReadingTask keeps its value, while the finally
                    // block still disposes and clears the source.
                    await cyclicReadingTask.ConfigureAwait(false);
                    cyclicReadingTask = null;
                }
                finally
                {
                    cancellationSource?.Dispose();
                    cancellationSource = null;
                }
            }
        }
    }
}

using System;
using System.Linq;
using System.Threading.Tasks;

using BasicWizardService.Contract;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;

using Google.Protobuf;

using HMI.Core.DeviceAccess;
using HMI.Core.DeviceAccess.ServiceModel;
using HMI.Core.DeviceAccess.ServiceModel.Parameters;
using HMI.Core.Log;
using HMI.Core.MultiLingual.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;
using HMI.Core.Utils.ExtensionMethods;

using Level.ImportExport;

using LevelBasicWizards.Contracts.Language;
using LevelBasicWizards.Services.ConversionTable.GDC;

using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Extensions;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.Extensions;

namespace LevelBasicWizards.Services.ConversionTable
{
    internal abstract partial class ConversionTableServiceBase<T> : Service<T>, IConversionTableService, IRecordingBlockProvider, ILegacyDataBlockProvider, ISnapshotProvider
        where T : class, IConversionTableContract
    {
        /// <summary>
        /// Clears page arguments and state flags and resets the legacy import status; nothing is
        /// written to the device, and the result is always success.
        /// </summary>
        public virtual Task<OperationResult<bool>> CancelConfiguration()
        {
            ResetPageArguments();

            IsTableModified = false;
            IsPageValid = false;
            IsDeviceConnected = false;

            this.Contract.TableImportedStatus.Value = LegacyImportStatus.None;

            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        public virtual async Task WizardClosing()
        {
            // The scaling object is read from the device before saving, so SaveData sees the
            // device's current scaling rather than a stale input.
            var closingOperation = this.ReadScalingObject();
            await closingOperation.ConfigureAwait(false);
            // Result is read only after the await, so it does not block.
            this.ScalingObjectInput = closingOperation.Result.Data;
            SaveData();
        }

        private void ResetPageArguments()
        {
            foreach (var page in Pages.OfType<PageContractWithArguments>())
            {
                page.ResetArguments();
            }
        }

        public virtual void InitializeServiceConfiguration()
        {
            IsTableLoaded = false;
            foreach (var page in Pages)
            {
                // Each page receives the service manager resolved from the container, once for
                // every page and before availability is published.
                page.SetPageSpecificConfiguration((IServiceManager)this.Context.IoCContainer.Resolve(typeof(IServiceManager), null));
            }

            // Published after all pages are configured, so listeners see them set up.
            PublishWizardAvailableChanged();
        }

        protected virtual async Task InitializeRecordingConversionTableBlocks(string functionBlockName, bool multiChannel)
        {
            var signalScalingResult = await this.Contract.LegacyConversionTableImport.ReadRecordingInfoSignalScaling();
            if (signalScalingResult != null && RequestStatus.Success == signalScalingResult.Status)
            {
                this.Contract.RecordingInfo.RecordingInfoSignalScalingInput = signalScalingResult.Data;
            }

            var measuredValueInfoResult =
                await this.Contract.LegacyConversionTableImport.ReadRecordingInfoMeasuredValueInfo();
            if (measuredValueInfoResult != null && RequestStatus.Success == measuredValueInfoResult.Status)
            {
                this.Contract.RecordingInfo.RecordingInfoMeasuredValueInfoInput = measuredValueInfoResult.Data;
            }

            var recordingInfoResult = await this.Contract.LegacyConversionTableImport.ReadRecordingInfo();
            if (recordingInfoResult != null && RequestStatus.Success == recordingInfoResult.Status)
            {
                this.Contract.RecordingInfo.RecordingInfoLevelInput = recordingInfoResult.Data.LevelInput;
                this.Contract.RecordingInfo.RecordingInfoConversionUnitInput =
                    recordingInfoResult.Data.ConversionUnitInput;
                this.Contract.RecordingInfo.RecordingInfoLengthUnitInput = recordingInfoResult.Data.LengthUnitInput;
            }

            // Runs after the three recording-info reads so the block is built from whatever inputs
            // they set; failed reads keep the earlier values.
            await RecordingDataExtensions.InitializeRecordingInfoBlock(
                this.Contract,
                functionBlockName,
                multiChannel);
            // Set after initialization so the block counts as imported even when some of the reads
            // above failed.
            this.Contract.RecordingInfoBlock.IsImportedBlock = true;
        }

        public virtual async Task ReadActualDistance()
        {
            var actualDistanceReadResult = await this.Contract.ReadActualDistance();
            // On a failed or null read, currentWP is left unchanged.
            if (actualDistanceReadResult != null && actualDistanceReadResult.Status == RequestStatus.Success)
            {
                //Choose corresponding WP to current PV value as starting WP for start/end depth picture(range-button)
                var all = Contract.ConversionTable.CValues.ToArray();

                // An empty table leaves currentWP at whatever it held before.
                if (all.Length == 0)
                {
                    return;
                }

                // A single-value table has no pair to bracket the distance, so that value is used
                // as is.
                if (all.Length < 2)
                {
                    currentWP = all[0];
                    return;
                }

                // Default when no adjacent pair brackets the distance, e.g. a distance outside the
                // table range: the second-to-last value, so a later step always has one value
                // above it.
                currentWP = all[all.Length - 2];
                // Pairs are checked in table order and the first bracketing pair wins; with values
                // 0, 2, 5, 9 and distance 3, currentWP becomes 2.
                for (var index = 1; index < all.Length; index++)
                {
                    var lValue0 = all[index - 1];
                    var cValue0 = all[index];
                    // Both bounds are inclusive, so a distance equal to a shared value matches the
                    // earlier pair and takes its lower value.
                    if (lValue0 <= actualDistanceReadResult.Data && actualDistanceReadResult.Data <= cValue0)
                    {
                        currentWP = lValue0;
                        break;
                    }
                }
            }
        }

        public virtual async Task<OperationResult<int>> ReadLengthUnit()
        {
            var lengthUnitReadResult = await this.Contract.ReadLengthUnit();
            if (lengthUnitReadResult != null && lengthUnitReadResult.Status == RequestStatus.Success)
            {
                // On success the unit is also stored in the recording info; the raw result is
                // returned either way, so callers must check its status.
                this.Contract.RecordingInfo.RecordingInfoLengthUnitInput = lengthUnitReadResult.Data;
            }

            return lengthUnitReadResult;
        }

        public virtual async Task<OperationResult<int>> ReadConversionUnit()
        {
            var conversionUnitReadResult = await this.Contract.ReadConversionUnit();
            if (conversionUnitReadResult != null && conversionUnitReadResult.Status == RequestStatus.Success)
            {
                // Same pattern as the length unit: stored only on success, result returned
                // unchanged.
                this.Contract.RecordingInfo.RecordingInfoConversionUnitInput = conversionUnitReadResult.Data;
            }

            return conversionUnitReadResult;
        }

        protected virtual async Task ReadCurrentOutputPV()
        {
            var output = await Contract.ReadCurrentOutputPV();
            if (output != null && output.Status == RequestStatus.Success)
            {
                ActualLevelOutput = output.Data;
            }
        }

        public virtual async Task<OperationResult<ConversionTableType>> ReadConversionTableType()
        {
            var conversionTableType = await Contract.ReadConversionTableType();
            // Unlike the other reads, the result is not checked for null here.
            if (conversionTableType.Status == RequestStatus.Success)
            {
                Contract.ConversionTable.ConversionTableTypeInput = conversionTableType.Data;
            }

            return conversionTableType;
        }
    }
}

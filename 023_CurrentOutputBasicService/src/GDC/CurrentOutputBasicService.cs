/*
 * Reads and writes the basic current output configuration on top of the shared current output
 * service base. Reading skips the device when data was imported, optionally reads critical
 * arguments first, then defers to the base. Writing sends four settings in one call and refreshes
 * the configuration whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CurrentOutputBasic.Service.Chart;
using CurrentOutputBasic.Service.Contract;
using CurrentOutputBasic.Service.Contract.GDC;
using CurrentOutputBasic.Service.Resources;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace CurrentOutputBasic.Service.GDC
{
    internal class CurrentOutputBasicService : CurrentOutputServiceBase<IGdcCurrentOutputBasicServiceContract>
    {
        public CurrentOutputBasicService(IContext context)
            : base(context)
        { }

        public override async Task<(OperationResult, ICurrentOutputBasicServiceContract)> GetCurrentOutputConfiguration(bool UseTransaction)
        {
            // Imported data is returned as it is, without touching the device or looking at
            // UseTransaction.
            if (WasDataImported())
            {
                return (new OperationResult(RequestStatus.Success), Contract);
            }

            var result = new OperationResult(RequestStatus.Success);

            if (UseTransaction)
            {
                result = await ReadCriticalArguments(CriticalArguments.Trigger.OnDemand, false);
            }

            // Still Success unless the critical-argument read failed; on failure the base read is
            // skipped and the current Contract comes back.
            if (!result.IsSuccess)
            {
                return (new OperationResult(RequestStatus.Failure), Contract);
            }

            return await base.GetCurrentOutputConfiguration(UseTransaction);
        }

        public override async Task<OperationResult> SetCurrentOutputConfiguration(ICurrentOutputBasicServiceContract value)
        {
            var arguments = new List<IArgument> { value.MeasurementSelection, value.MeasurementRanges.RangeMin, value.MeasurementRanges.RangeMax, value.CurrentRangeSelection};

            var result = await DeviceCommunication.WriteAsync(arguments, Id, ActiveTransactionIds, false);
            // Only Failure is logged; UpdateConfiguration runs anyway and the status is wrapped
            // and returned.
            if (result == RequestStatus.Failure)
            {
                Logger.Error(ErrorKeys.InternalError, null, ResourceStrings.GetString(26828), 54);
            }
            UpdateConfiguration();
            return new OperationResult(result);
        }
    }
}

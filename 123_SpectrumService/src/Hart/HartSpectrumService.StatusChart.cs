/*
 * Returns the data for the spectrum status chart, building it from the extended status of a
 * spectrum-details read. The read is attempted only after the SIL-mode gate passes and the
 * readiness check has been awaited.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.Charts;
using HMI.Core.ContractGeneration;
using HMI.Core.ContractGeneration.Cyclic;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Level.Spectrum;
using Level.Spectrum.Measurement.Hart;
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Utils;
using TextDictionaries.Literals;
using TextDictionaries.SAAF_Service_Contracts.Spectrum;

namespace Spectrum.Service.Hart
{
    internal partial class HartSpectrumService
    {
        /// <summary>
        /// Returns the chart data of the status chart if accessible.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token of the task</param>
        /// <returns>Chart data object for the spectrum status chart.</returns>
        public override async Task<OperationResult<IChartData>> GetStatusChartDataAsync(CancellationToken cancellationToken)
        {
            // If the SIL-mode check says not to continue, the caller gets an empty failure without
            // touching the device.
            if (!await this.CanContinueIfInSILMode())
            {
                return OperationResult.Failure<IChartData>();
            }

            await this.CheckReadinessAsync();
            // Both null arguments are passed as they stand, and only the cancellation token is
            // forwarded. A failed read also ends in an empty failure.
            var statusValuesResult = await this.ReadSpectrumDetailsAsync(null, null, cancellationToken);
            if (!statusValuesResult.IsSuccess)
                return OperationResult.Failure<IChartData>();

            // The chart is built from the read's ExtendedStatus payload.
            return OperationResult.Success(CreateChartData(statusValuesResult.ExtendedStatus));
        }
    }
}

/*
 * Reads conversion-table data and single device values through the contract's argument objects.
 * Each method passes a set of contract arguments to DeviceCommunication.ReadAsync, along with this
 * service's Id and ActiveTransactionIds. It then takes the results back out of those same
 * arguments, so the arguments carry the data between the request and the result.
 * ReadConversionTable also pads the table with empty points up to the size's range maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using Google.Protobuf.Reflection;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using Prism.Events;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
    internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
    {
        #region Methods

        ///<inheritdoc/>
        public override async Task<OperationResult<ConversionTableData>> ReadConversionTable()
        {
            var tableData = new ConversionTableData(GetConversionTableContext());
            List<IArgument> readArguments = new List<IArgument>();

            readArguments.AddRange(CollectPointValues());

            // Size is read in the same request as the points, so the loop bound below matches the
            // points that were just read.
            readArguments.Add(Contract.Size);

            RequestStatus status = await DeviceCommunication.ReadAsync(
                readArguments,
                -1,
                Id,
                ActiveTransactionIds);

            // On failure the still-empty table is returned with the failing status instead of a
            // null value.
            if(status != RequestStatus.Success)
            {
                Logger.Error($"{nameof(ReadConversionTable)} Failed - {nameof(DeviceCommunication.ReadAsync)}:{status}");
                return new OperationResult<ConversionTableData>(status, tableData);
            }

            List<PointArgument> readPoints = Contract.Points.ToList();

            // Only the first Size.Value points are copied, so readPoints must hold at least that
            // many entries or the indexing throws.
            for (int i = 0; i < Contract.Size.Value; i++)
            {
                PointArgument point = readPoints[i];
                tableData.Add(new ConversionTableDataPoint((double)point.XValue.Value, (double)point.YValue.Value));
            }

            // Pads the table with default points up to the size's maximum. For example, Max 10 and
            // Value 4 give 4 read points followed by 6 empty ones.
            for (int i = 0; i < Contract.Size.ValueRange.Max - Contract.Size.Value; i++)
            {

                tableData.Add(new ConversionTableDataPoint());
            }

            return new OperationResult<ConversionTableData>(status, tableData);
        }

        /// <summary>
        /// Reads whether the conversion table is enabled
        /// </summary>
        private async Task<OperationResult<int>> ReadConversionTableEnabledAsync()
        {
            RequestStatus status = await DeviceCommunication.ReadAsync(
                new IArgument[] { Contract.ConversionTableEnabled },
                -1,
                Id,
                ActiveTransactionIds);

            // The value is returned whatever the status is, so callers must check the status
            // before using it.
            return new OperationResult<int>(status, Contract.ConversionTableEnabled.Value);
        }

        /// <summary>
        /// Reads the given pair of values from the device
        /// </summary>
        private async Task ReadFlowValuesAsync(TypedArgument<double> firstArgument, TypedArgument<double> secondArgument)
        {
            // The request status is discarded. Callers read the results from the two arguments
            // after this completes.
            await DeviceCommunication.ReadAsync(
                new IArgument[] { firstArgument, secondArgument },
                -1,
                Id,
                ActiveTransactionIds);
        }

        /// <inheritdoc/>
        public override async Task<OperationResult<double>> ReadMinimumFlowHeight()
        {

            var status = await DeviceCommunication.ReadAsync(new IArgument[] { Contract.MinimumFlowHeight },
                -1,
                Id,
                ActiveTransactionIds);

            // A failed read gives double.MinValue as its value instead of the argument's stale
            // content.
            return status == RequestStatus.Success
                ? OperationResult.Success(Contract.MinimumFlowHeight.Value)
                : OperationResult.Failure(double.MinValue);
        }

        #endregion
    }
}

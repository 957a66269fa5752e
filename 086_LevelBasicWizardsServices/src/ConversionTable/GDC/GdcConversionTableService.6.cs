using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using Google.Protobuf.Reflection;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Extensions;
using HMI.Core.Ioc;
using HMI.Core.Utils;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Gdc;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC.Lgs;
using LevelBasicWizardsServices.ConversionTable.Gdc;
using LevelBasicWizardsServices.DataService.Lgs;
using LevelBasicWizardsServices.Exceptions;
using LevelBasicWizardsServices.Models;
using LevelBasicWizardsServices.Services.ConversionTable.GDC;
using Prism.Events;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
    internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
    {
        #region Methods

        ///<inheritdoc/>
        public override async Task InitializeCommStateAsync()
        {

            // The reset applies only when a page whose display name contains "other", in any case,
            // is present.
            if (Pages.Any(x => x.DisplayName.ToLower().Contains("other")))
            {
                // Units are reset only while no table has been imported, so the units of an
                // imported table are kept.
                if (Contract.TableImportedStatus.Value == default(UploadStatus))
                {
                    // IMPORTANT 
                    // Write after read to avoid initial values wrote to Hw when modbus connnection occurs
                    // Note: Only can write here because contract.TableImportedStatus has been initialized in base service

                    Contract.FlowUnits.ResetValue();
                    Contract.VolumeUnits.ResetValue();
                    Contract.LengthUnit.ResetValue();
                    
                    // Make sure to reset the volume conversion value
                    Contract.ConversionUnit.ResetValue();
                }
            }

            // The base initialization runs after the units are reset, so it sees the reset values.
            await base.InitializeCommStateAsync();


        }

        ///<inheritdoc/>
        protected override async Task<OperationResult<ConversionTableData>> ReadTableAsync()
        {
            var tableData = new ConversionTableData(GetConversionTableContext());
            List<IArgument> readArguments = new List<IArgument>();

            readArguments.AddRange(CollectPointValues());

            // Size is read in the same request as the points, so the count and the point values
            // come from one read.
            readArguments.Add(Contract.Size);

            RequestStatus status = await DeviceCommunication.ReadAsync(
                readArguments,
                communicationId: Id,
                activeTransactionIds: ActiveTransactionIds);

            // On a failed read the table is returned empty, with the failing status, rather than
            // partly filled.
            if(status != RequestStatus.Success)
            {
                Logger.Error($"{nameof(ReadTableAsync)} Failed - {nameof(DeviceCommunication.ReadAsync)}:{status}");
                return new OperationResult<ConversionTableData>(status, tableData);
            }

            List<PointArgument> readPoints = Contract.Points.ToList();

            // Only the first Size points hold stored values, and this indexes them directly, so
            // Points must have at least Size.Value entries or the loop throws.
            for (int i = 0; i < Contract.Size.Value; i++)
            {
                PointArgument point = readPoints[i];
                tableData.Add(new ConversionTableDataPoint((double)point.XValue.Value, (double)point.YValue.Value));
            }

            // Pads the table with empty points up to the maximum of the Size range, so it always
            // has ValueRange.Max entries. Example: with max 50 and 12 stored points, 38 empty
            // points are added.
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
                Contract.ConversionTableEnabled,
                communicationId: Id,
                activeTransactionIds: ActiveTransactionIds);

            // The value is returned whatever the status, so it is only meaningful when the status
            // is Success.
            return new OperationResult<int>(status, Contract.ConversionTableEnabled.Value);
        }

        /// <summary>
        /// Reads the given pair of values from the device
        /// </summary>
        private async Task ReadFlowValuesAsync(TypedArgument<double> firstArgument, TypedArgument<double> secondArgument)
        {
            await DeviceCommunication.ReadAsync(
                firstArgument,
                secondArgument,
                communicationId: Id,
                activeTransactionIds: ActiveTransactionIds);
        }

        /// <inheritdoc/>
        public override async Task<OperationResult<double>> ReadMinimumFlowHeightAsync(LevelModel model)
        {

            var status = await DeviceCommunication.ReadAsync(Contract.MinimumFlowHeight,
                communicationId: Id,
                activeTransactionIds: ActiveTransactionIds);

            // On failure the result carries double.MinValue, so callers must check the status
            // before using the value.
            return status == RequestStatus.Success
                ? OperationResult.Success(Contract.MinimumFlowHeight.Value)
                : OperationResult.Failure(double.MinValue);
        }

        #endregion
    }
}

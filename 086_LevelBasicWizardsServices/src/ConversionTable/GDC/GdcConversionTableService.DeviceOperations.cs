/*
 * Carries out the device writes for the GDC conversion table wizard: picking the unit parameter by
 * table type, finishing or setting up the operation, and writing the minimum flow height. Every
 * write goes through DeviceCommunication.WriteAsync with this service's Id and
 * ActiveTransactionIds. The finish and setup paths share one order: assign contract values, write
 * the common parameter set, then call ReadCriticalArguments, stopping at the first failure.
 */
using System;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using TextResources;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
    internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
    {
        #region private Methods

        /// <summary>
        /// Writes the unit parameter that matches the table type: volume units for a volume table,
        /// flow units for a flow table. Any other type writes nothing and still reports success.
        /// </summary>
        private async Task<OperationResult> EnableVolumeUnitsAsync()
        {
            RequestStatus requestStatus = RequestStatus.Success;

            // The raw contract value is mapped to a ConversionTableType before it is compared.
            ConversionTableType conversionTableType = Contract.MapConversionTableType(Contract.ConversionTableType.Value);
            if (conversionTableType == ConversionTableType.Volume)
            {
                requestStatus = await DeviceCommunication.WriteAsync(new[] { Contract.VolumeUnits }, Id, ActiveTransactionIds);
            }
            else if (conversionTableType == ConversionTableType.Flow)
            {
                requestStatus = await DeviceCommunication.WriteAsync(new[] { Contract.FlowUnits }, Id, ActiveTransactionIds);
            }

            // The device status is passed back unchanged, with the bool flag true only on Success.
            return requestStatus == RequestStatus.Success ? new OperationResult<bool>(requestStatus, true) : new OperationResult<bool>(requestStatus, false);
        }

        private async Task<OperationResult> FinishOperationAsync()
        {
            // The output function is assigned before the common parameters are written, so the
            // write happens with the conversion function already on the contract.
            Contract.OutputFunctionPv.Value = Contract.CO_Output1Function_PV_Output_Conversion;

            RequestStatus requestStatus = await DeviceCommunication.WriteAsync(Contract.GetCommonFinishOperationParameters(), Id, ActiveTransactionIds);

            if (requestStatus != RequestStatus.Success)
            {
                return new OperationResult<bool>(requestStatus, false);
            }

            // Critical arguments are read only after a successful write.
            OperationResult operationResult = await ReadCriticalArguments();
            if (!operationResult.IsSuccess)
            {
                // The read-back's own status is replaced here by a plain Failure.
                return new OperationResult<bool>(RequestStatus.Failure, false);
            }

            return new OperationResult<bool>(RequestStatus.Success, true);
        }

        private async Task<OperationResult> SetupSubContractsAsync()
        {
            // Setup uses the level output function, unlike finishing, which uses the conversion
            // function.
            Contract.OutputFunctionPv.Value = Contract.CO_Output1Function_PV_Output_Level;

            // The conversion range is copied from the level range; for example, LevelMin 0 and
            // LevelMax 10 give a conversion range of 0 to 10.
            Contract.ConversionMin.Value = Contract.LevelMin.Value;
            Contract.ConversionMax.Value = Contract.LevelMax.Value;

            RequestStatus requestStatus = await DeviceCommunication.WriteAsync(Contract.GetCommonFinishOperationParameters(), Id, ActiveTransactionIds);
            if (requestStatus != RequestStatus.Success)
            {
                return new OperationResult<bool>(requestStatus, false);
            }

            OperationResult operationResult = await ReadCriticalArguments();
            if (!operationResult.IsSuccess)
            {
                return new OperationResult<bool>(RequestStatus.Failure, false);
            }

            return new OperationResult<bool>(RequestStatus.Success, true);
        }

        public override async Task<OperationResult> WriteMinimumFlowHeight(double value)
        {
            // The value is set on the contract parameter because WriteAsync takes the parameter
            // objects rather than raw values.
            Contract.MinimumFlowHeight.Value = value;
            var requestStatus = await DeviceCommunication.WriteAsync(new[] { Contract.MinimumFlowHeight }, Id, ActiveTransactionIds);

            if (requestStatus != RequestStatus.Success)
            {
                // Unlike the other methods, the specific write status is dropped here and only
                // failure is reported.
                return OperationResult.Failure();
            }

            return OperationResult.Success();
        }

        #endregion
    }
}

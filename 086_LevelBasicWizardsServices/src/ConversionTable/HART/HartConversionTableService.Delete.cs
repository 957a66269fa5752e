/*
 * Deletes a HART conversion table by writing the level table type to the device, then rounding the
 * contract's percentage points to two decimals if the write succeeds.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
    partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
    {
        public override async Task<OperationResult> DeleteConversionTable()
        {
            // The delete consists of switching the table type to the level value and writing only
            // that one parameter.
            Contract.ConversionTableType.Value = Contract.TableType_Level;
            var writeResult = await DeviceCommunication.WriteAsync(new[] { Contract.ConversionTableType }, Id , ActiveTransactionIds);
            // Any status other than Success returns Failure and leaves Points unrounded.
            if (writeResult == RequestStatus.Success)
            {
                if (Contract.Points != null)
                {
                    // We need to round the percentage points to 2 digits for this type of Table.
                    Contract.Points.ToList().ForEach(p => p.YValue.Value = Math.Round(p.YValue.Value, 2));
                }
                return OperationResult.Success();
            }
            return OperationResult.Failure();
        }

    }
}

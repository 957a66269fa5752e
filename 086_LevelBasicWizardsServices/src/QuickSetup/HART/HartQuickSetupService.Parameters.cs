/*
 * Configures and reads back HART quick setup parameters through the shared DeviceCommunication,
 * tagging each call with the service Id and its active transaction ids. Setting runs three steps
 * in order: an optional output function write, a write of the current output parameter group, and
 * a call to ReadCurrentOutputParametersAsync. The first step that fails ends setting with a
 * Failure result. Getting sends the page parameter set in one call and passes its status through.
 */
using System;
using System.Threading.Tasks;
using HMI.Core.Utils;

using HMI.Core.DeviceAccess;

namespace LevelBasicWizards.Services.QuickSetup.HART
{
    /// <summary>
    /// Operational service for quick setup
    /// </summary>
    /// <SDD_Ref>139545</SDD_Ref>
    internal partial class HartQuickSetupService : QuickSetupServiceBase<LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART.IHartQuickSetupServiceContract>
    {
        /// <summary>
        /// Sets the system parameters.
        /// </summary>
        /// <returns>An <see cref="OperationResult" /> indicating Success or Failure of set operation.</returns>
        private async Task<OperationResult<bool>> SetParametersAsync()
        {
            // The output function is written only when the contract allows changing the current
            // output; otherwise setup goes straight to the parameter group.
            if (this.Contract.IsModifyingCurrentOutputAllowed())
            {
                // The value is set on the contract parameter before the write, because that same
                // object is what gets sent.
                this.Contract.OutputFunctionPv.Value = this.Contract.CO_Output1Function_PV_Output_Level;
                var requestStatus = await this.DeviceCommunication.WriteAsync(new[] { this.Contract.OutputFunctionPv }, this.Id, this.ActiveTransactionIds, false);
                if (requestStatus != RequestStatus.Success)
                {
                    return new OperationResult<bool>(RequestStatus.Failure, false);
                }
            }

            // This group write runs whether or not the output function write was skipped.
            var group_2CommandsStatus = await this.DeviceCommunication.WriteAsync(this.Contract.SetAndGetParameters(LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART.ParametersSet.CurrentOutputParameters), this.Id, this.ActiveTransactionIds, false);
            if (group_2CommandsStatus != RequestStatus.Success)
            {
                return new OperationResult<bool>(RequestStatus.Failure, false);
            }

            // Even after both writes succeed, a failure here makes the whole set fail.
            var saveParameterResult = await this.ReadCurrentOutputParametersAsync();
            if (!saveParameterResult.IsSuccess)
            {
                return new OperationResult<bool>(RequestStatus.Failure, false);
            }
            else
            {
                return new OperationResult<bool>(RequestStatus.Success, true);
            }
        }

        /// <summary>
        /// Gets system parameters.
        /// </summary>
        /// <returns>An <see cref="OperationResult" /> indicating Success or Failure of set operation.</returns>
        private async Task<OperationResult<bool>> GetParametersAsync()
        {
            var requestStatus = await this.DeviceCommunication.WriteAsync(this.Contract.GetParametersSetOnPages(), this.Id, this.ActiveTransactionIds, false);
            // The device status is returned unchanged, whereas SetParametersAsync turns every
            // failure into RequestStatus.Failure.
            if (requestStatus == RequestStatus.Success)
            {
                return new OperationResult<bool>(requestStatus, true);
            }
            else
            {
                return new OperationResult<bool>(requestStatus, false);
            }
        }
    }
}

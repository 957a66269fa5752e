/*
 * Gives the HART quick setup service its minimum flow height members: the read finishes at once
 * with Success and the value -1, and the write finishes at once with NotSupported, neither doing
 * any device access.
 */
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using System.Threading.Tasks;

namespace LevelBasicWizards.Services.QuickSetup.HART
{
    /// <summary>
    /// implements the IHartQuickSetupServiceContract
    /// </summary>
    internal partial class HartQuickSetupService : QuickSetupServiceBase<LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART.IHartQuickSetupServiceContract>
    {
        /// <summary>
        /// Returns false only when all five function fields of Contract match this one exact
        /// combination; any other value in any field gives true.
        /// </summary>
        private bool IsSupportedFunctionCode()
        {
            if (Contract.FunctionCode.Value == 251 && Contract.FunctionStep.Value == 251 && Contract.FunctionChannel.Value == 250 && Contract.FunctionScope.Value == 251 && Contract.FunctionState.Value == 0)
            {
                return false;
            }
            return true;
        }

        public override Task<OperationResult<double>> ReadMinimumFlowHeight()
        {
            // Task.FromResult wraps an already finished result, so awaiting callers never wait.
            return Task.FromResult(new OperationResult<double>(RequestStatus.Success,-1));
        }

        public override Task<OperationResult> WriteMinimumFlowHeight(double qhs)
        {
            return Task.FromResult(new OperationResult(RequestStatus.NotSupported));
        }
    }

}

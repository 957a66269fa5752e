namespace LevelBasicWizards.Services.QuickSetup.HART {
	using BasicWizardService.Contract.ServiceModel;
	using HMI.Core;
	using HMI.Core.DeviceAccess;
	using HMI.Core.Utils;
	using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART;
	using System;
	using System.Threading.Tasks;

	/// <summary>
	/// Service class to implement quicksetup.
	/// </summary>
	internal partial class HartQuickSetupService : QuickSetupServiceBase<IHartQuickSetupServiceContract> {

		/// <summary>
		/// Aborts the function running on the device and returns a value indicating whether the device reports the function as completed.
		/// </summary>
		/// <returns>OperationResult{bool}.</returns>
		/// <exception cref="System.Exception">Thrown in case of any failure when communication the device.</exception>
		private async Task<OperationResult<bool>> WriteConfigurationAsync() {
			// The function registers are written together in one request; the device is then
			// polled for the result.
			Contract.FunctionCode.Value = 251;
			Contract.FunctionScope.Value = 251;
			Contract.FunctionStep.Value = 251;
			Contract.FunctionChannel.Value = 250;
			RequestStatus status = await DeviceCommunication.WriteAsync(new IArgument[] { Contract.FunctionCode, Contract.FunctionScope, Contract.FunctionStep, Contract.FunctionChannel }, Id, ActiveTransactionIds, false);
			if (status != RequestStatus.Success) {
				return new OperationResult<bool>(RequestStatus.Failure, false);
			}
			// The function state is polled at most four times; state 3 means still running, and
			// any other state or a failed read ends the loop early.
			for (int i = 0; i < 4; i++) {
				status = await ReadDeviceFunctionsAsync();
				if (Contract.FunctionState.Value == 3) {
					// FunctionTime is taken as seconds and converted to milliseconds plus one; for
					// example 2.5 gives a wait of 2501 ms.
					int waitTime = Convert.ToInt32((Contract.FunctionTime.Value * 1000) + 1);
					await Task.Delay(waitTime);
				}
				if (status != RequestStatus.Success || Contract.FunctionState.Value != 3) {
					break;
				}
			}
			// Success is reported only when the device reached state 0; if the last poll still
			// shows 3, the result is success with false.
			return status == RequestStatus.Success ? new OperationResult<bool>(status, Contract.FunctionState.Value == 0) : new OperationResult<bool>(RequestStatus.Failure, false);
		}

		/// <summary>
		/// Reads the function state from the device and evaluates the reported function code.
		/// </summary>
		/// <returns>OperationResult{bool}.</returns>
		private async Task<OperationResult<bool>> WriteBurstModeAsync() {
			RequestStatus status = await ReadDeviceFunctionsAsync();
			if (status == RequestStatus.Success) {
				// ExtendedStatus here carries whether the reported function code is supported,
				// which the caller treats as a function still running.
				return new OperationResult<bool>(RequestStatus.Success, IsSupportedFunctionCode());
			}
			return new OperationResult<bool>(RequestStatus.Failure, false);
		}
	}
}

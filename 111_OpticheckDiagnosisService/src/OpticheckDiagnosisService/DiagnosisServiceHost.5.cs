using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosisService.Contract.Common;
using OpticheckDiagnosisService.Contract.ServiceModel;
using System.Reflection;
using System.Threading.Tasks;

namespace OpticheckDiagnosisService
{
    internal partial class DiagnosisServiceHost : Service<IOpticheckDiagnosisServiceContract>, IOpticheckDiagnosisService
    {
        public async Task<bool> CheckVerificationIsRunning()
        {
            // The ReadAsync result is a tuple of request status and payload bytes; the caller
            // depends only on the first byte of the payload.
            var (requestStatus, bytes) = await deviceAccess.DeviceCommunication.ReadAsync(Contract.BLEConnection, null, -1, Id, ActiveTransactionIds, false);

            // The check treats a run as active only when the read succeeded and the first byte is
            // non-zero. A failed read, a null payload or an empty payload all count as not
            // running, so the method returns false.
            return requestStatus == RequestStatus.Success && bytes != null && bytes.Length > 0 && bytes[0] != 0;
        }

        public async Task<OperationResult> IsVerificationFeatureAvailableAsync()
        {
            if (await TestEnvironment.IsVerificationFeatureEnabled(communication))
            {
                return OperationResult.Success();
            }
            else
            {
                return OperationResult.Failure(contractTexts.FeatureNotAvailable);
            }
        }

        private async Task RunPendingVerificationAsync()
        {
            await VerifyDeviceAsync();
        }

        public async Task<bool> ConfigureAndRunTestAsync(Assembly assembly, DeviceParams deviceParams, IUserInteraction userInteraction)
        {
            var state = new InitializationState();
            state.owner = this;
            state.assembly = assembly;
            state.userInteraction = userInteraction;
            state.deviceParams = deviceParams;

            // A blank converter number stops setup before any test work is queued, and the method
            // returns false without starting a task.
            if (string.IsNullOrWhiteSpace(state.deviceParams.ConverterCGNumber))
            {
                return false;
            }

            if (state.assembly == null)
            {
                // A null assembly is replaced with the executing assembly so Initialize always has
                // an assembly to use.
                state.assembly = Assembly.GetExecutingAssembly();
            }

            // Initialize runs on a thread-pool thread, and its bool result becomes the method's
            // result.
            return await Task.Run<bool>(state.Initialize);
        }

        private async Task RunAutoReadInitializationAsync()
        {
            if (IsAutoReadMode())
            {
                await InitializeTestsAsync().ConfigureAwait(false);
            }
        }

        private async Task CheckAutoReadConnectionAsync()
        {
            if (IsAutoReadMode())
            {
                await CheckConnectionAsync();
            }
        }
    }
}

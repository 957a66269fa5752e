/*
 * Three private async steps for the service host: one always awaits device verification, and the
 * other two await test initialization or a connection check only while IsAutoReadMode() reports
 * auto-read mode.
 */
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
        private async Task RunPendingVerificationAsync()
        {
            await VerifyDeviceAsync();
        }

        private async Task RunAutoReadInitializationAsync()
        {
            if (IsAutoReadMode())
            {
                // ConfigureAwait(false) lets the rest of this method resume without the captured
                // synchronization context.
                await InitializeTestsAsync().ConfigureAwait(false);
            }
        }

        private async Task CheckAutoReadConnectionAsync()
        {
            // Outside auto-read mode the task completes without checking.
            if (IsAutoReadMode())
            {
                await CheckConnectionAsync();
            }
        }
    }
}

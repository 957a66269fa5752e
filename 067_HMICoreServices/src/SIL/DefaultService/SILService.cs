using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Utils;
using HMI.Core.Services.SIL.Contract;
using HMI.Core.Services.SIL.ServiceModel;
using HMI.Core.Services.Events.SIL;
using TextResources;
using System.Linq;

namespace HMI.Core.Services.SIL.DefaultService
{
    /// <summary>
    /// Implementation of the SIL service.
    /// </summary>
    public class SILService :
        Service<IDefaultSILServiceContract>,
        ISILStatusService, //Used by high level services to get the status of the service, when the proxy is not available. getting the status of ne107 info when the service not started.
        ISILService
    {
        #region Construction

        // ReSharper disable once SuggestBaseTypeForParameter
        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="context">The <see cref="IContext"/> in which the server is running.</param>
        public SILService(IContext context)
            : base(context, ServiceFunctionality.SIL)
        {
        }
        #endregion

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Reads the current configured SIL state from NE107 configuration.
        /// </summary>
        /// <returns>The asynchronous task object.</returns>
        public async Task<(OperationResult result, DeviceSILState silState)> ReadCurrentSILState()
        {
            // The read succeeds but reports NotAvailable, so a caller gets a usable state rather
            // than an error when the device offers no safety support.
            return await Task.FromResult((OperationResult.Success(), DeviceSILState.NotAvailable));
        }

        /// <summary>
        /// Reads the current safety mode.
        /// </summary>
        /// <returns>The asynchronous task object.</returns>
        public async Task<(OperationResult safetyModeResult, SafetyMode safetyMode)> ReadCurrentSafetyMode()
        {
            // Success with NonSILMode lets status displays show plain non-safety operation without
            // treating the read as a fault.
            return await Task.FromResult((OperationResult.Success(), SafetyMode.NonSILMode));
        }

        /// <summary>
        /// Enables the safety mode.
        /// </summary>
        /// <returns>The asynchronous task object.</returns>
        public async Task<OperationResult> EnableSafetyMode(SafetyMode safetyMode, CancellationToken cancellationToken = default)
        {
            // Every request to enable safety mode fails, whatever mode is asked for, and the
            // failure carries no text resource.
            return await Task.FromResult(OperationResult.Failure(default(ITextResource)));
        }

        /// <summary>
        /// Reads the Fixed Parameter list
        /// </summary>
        /// <returns>Return the Fixed Parameter List.</returns>
        public async Task<(OperationResult result, IEnumerable<Tuple<ITextResource, string>> silList)> ReadFixedParameterList()
        {
            // The list is empty rather than null, so callers can enumerate it even though the
            // result reports failure.
            return await Task.FromResult((OperationResult.Failure(default(ITextResource)), Enumerable.Empty<Tuple<ITextResource, string>>()));
        }

        /// <summary>
        /// Reads the SIL verification data
        /// </summary>
        /// <returns>Return the SIL verification data.</returns>
        public async Task<(OperationResult result, IEnumerable<Tuple<ITextResource, string>> silList)> ReadSILVerificationData(SafetyMode safetyMode, CancellationToken cancellationToken = default)
        {
            // The safety mode and cancellation token are ignored here; the failure and empty list
            // come back whatever is passed in.
            return await Task.FromResult((OperationResult.Failure(default(ITextResource)), Enumerable.Empty<Tuple<ITextResource, string>>()));
        }

        /// <summary>
        /// Reads the unlock password
        /// </summary>
        /// <returns>Returns the unlock password</returns>
        public async Task<(OperationResult result, UnlockPassword unlockPassword)> ReadUnlockPassword()
        {
            // Null is the only password this service ever returns, so callers must check the
            // failure result before touching the UnlockPassword value.
            return await Task.FromResult<(OperationResult, UnlockPassword)>((OperationResult.Failure(default(ITextResource)), null));
        }

        /// <summary>
        /// Writes the unlock password
        /// </summary>
        /// <param name="unlockPasswordValue">Unlock password value</param>
        /// <returns>The result of the operation.</returns>
        public async Task<OperationResult> WriteUnlockPassword(int unlockPasswordValue)
        {
            // The password value is never stored or checked, so a later ReadUnlockPassword still
            // fails.
            return await Task.FromResult(OperationResult.Failure(default(ITextResource)));
        }

        /// <summary>
        /// Enable the sil state.
        /// </summary>
        /// <returns>The asynchronous task object.</returns>
        public async Task<OperationResult> EnableSILState(DeviceSILState deviceSILState, int enteredKey, CancellationToken cancellationToken = default)
        {
            // The entered key is never checked; the request fails for any state and any key.
            return await Task.FromResult(OperationResult.Failure(default(ITextResource)));
        }
        #endregion
    }
}

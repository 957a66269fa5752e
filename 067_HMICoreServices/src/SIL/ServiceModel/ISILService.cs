/*
 * Declares the asynchronous operations for reading and changing a device's safety mode, its SIL
 * verification data, its fixed parameters and its unlock password. Each call reports its outcome
 * as an OperationResult, paired with the read value where one is returned, so callers should check
 * the result before using that value.
 */
using HMI.Core.Services.Events.SIL;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TextResources;

namespace HMI.Core.Services.SIL.ServiceModel
{
    public interface ISILService : IService
    {
        Task<(OperationResult safetyModeResult, SafetyMode safetyMode)> ReadCurrentSafetyMode();
        Task<OperationResult> EnableSafetyMode(SafetyMode safetyMode, CancellationToken cancellationToken = default);
        Task<(OperationResult result, IEnumerable<Tuple<ITextResource, string>> silList)> ReadFixedParameterList();
        Task<(OperationResult result, IEnumerable<Tuple<ITextResource, string>> silList)> ReadSILVerificationData(SafetyMode safetyMode, CancellationToken cancellationToken = default);
        Task<(OperationResult result, UnlockPassword unlockPassword)> ReadUnlockPassword();
        Task<OperationResult> WriteUnlockPassword(int unlockPasswordValue);
        Task<OperationResult> EnableSILState(DeviceSILState deviceSILState, int enteredKey, CancellationToken cancellationToken = default);        

    }
}

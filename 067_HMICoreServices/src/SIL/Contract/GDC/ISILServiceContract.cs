using System.Collections.Generic;
using System.Linq;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.SIL.Contract.GDC;

namespace HMI.Core.Services.SIL.Contract.GDC
{
    /// <summary>
    /// Contract a device description supplies so the SIL service can drive safety mode, SPAR
    /// initialization and SIL verification; every member is device specific data, not behaviour.
    /// </summary>
    public interface ISILServiceContract : IServiceHmiContract, ICriticalDependencies
    {
        IComboTypedArgument<int, IStandardComboMember<int>> SPARSafetyState { get; }
        IComboTypedArgument<int, IStandardComboMember<int>> SafetyMode { get; }
        TypedArgument<int> InitSPAR { get; }
        TypedArgument<int> SPARStatus { get; }
        TypedArgument<int> SPARVerificationParamId { get; }
        TypedArgument<string> SPARVerificationStringTag { get; }
        TypedArgument<int> SPARConfirmationKeyEnter { get; }
        TypedArgument<int> UnlockPassword { get; }       
        TypedArgument<int> SPARPasswordEnter { get; }

        IEnumerable<IArgument> SILChangeableParameters { get; }
        IEnumerable<IArgument> SILFixedParameters { get; }
        IEnumerable<IArgument> SILFixedParametersServiceRights { get; }
        IEnumerable<IArgument> BLESilFixedParametersServiceRights { get; }

        TypedArgument<int> Warmstart { get; }
        /// <summary>
        /// At warmstart, communication can time out, so wait after the warm start
        /// commmand has been sent.
        /// </summary>
        bool ApplyDelayForWarmstart { get; }

        /// <summary>
        /// Maximum time in seconds the device can be ignored until the sil state is updated from the device
        /// </summary>
        int UpdateSILStateCycleSec { get; }

        /// <summary>
        /// Maps a raw device safety state number onto the SPARSafetyState enum.
        /// </summary>
        SPARSafetyState GetSPARSafetyState(int safetyState);
        bool IsSILAvailable();
        /// <summary>
        /// Arguments to read when refreshing SIL data from the device.
        /// </summary>
        IEnumerable<IArgument> GetSILReadableArguments();
    }

    /// <summary>
    /// Enum order gives the implicit values, 0 for ColdStart up to 3 for SafeOperation; reordering
    /// members changes these numbers.
    /// </summary>
    public enum SPARSafetyState
    {
        ColdStart,
        NonSILOperation,
        SafeConfiguration,
        SafeOperation
    }
}

/*
 * Adds arguments for string password login, exclusive access and a login response code, plus
 * per-role lookups for the response argument and for the argument that takes a new password.
 */
using HMI.Core.Services.WriteLock.Contract.Common;
using HMI.Base.Communication;
using HMI.Core.ContractGeneration;

namespace HMI.Core.Services.WriteLock.Contract.KBL
{
    public interface IKBLWriteLockContract : IWriteLockContract, ICriticalDependencies
    { 
        int GetModelAccessRole(AccessRole accessRole);

        TypedArgument<string> LoginPassword { get; }
        TypedArgument<int> AccessExclusive { get; }
        IComboTypedArgument<int, IStandardComboMember<int>> LoginApplicationSpecificResponse { get; }

        IComboTypedArgument<int, IStandardComboMember<int>> GetApplicationSpecificResponseArgument(AccessRole accessRole);
        TypedArgument<string> GetNewPasswordArgument(AccessRole accessRole);
        /// <summary>
        /// Settable, unlike the other members, so callers can change it at runtime.
        /// </summary>
        bool ForceReadUserRole { get; set; }
    }
}

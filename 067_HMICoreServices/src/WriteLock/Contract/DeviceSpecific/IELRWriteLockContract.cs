/*
 * Adds arguments for requesting a login role and reading its response code, a status update
 * interval, and a mapping from roles to device IDs.
 */
using HMI.Core.Services.WriteLock.Contract.Common;
using System;
using HMI.Base.Communication;
using HMI.Core.ContractGeneration;

namespace HMI.Core.Services.WriteLock.Contract.DeviceSpecific
{
    public interface IELRWriteLockContract : IWriteLockContract, ICriticalDependencies
    { 
        int GetAccessRoleID(AccessRole accessRole);

        TypedArgument<int> LoginAccessRoleRequested { get; }
        IComboTypedArgument<int, IStandardComboMember<int>> LoginResponseCode { get; }
        TimeSpan UpdateStatusInterval { get; }
    }
}

/*
 * Adds a string service password argument, an integer service lock status, and localized labels
 * for the service and user roles.
 */
using HMI.Core.Services.WriteLock.Contract.Common;
using TextResources;

namespace HMI.Core.Services.WriteLock.Contract.Profibus
{
    public interface IProfibusWriteLockContract : IWriteLockContract, ICriticalDependencies
    { 
        TypedArgument<string> ServicePassword { get; }
        TypedArgument<int> ServiceLockStatus { get; }

        ITextResource ServiceRoleLabel { get; }
        ITextResource UserRoleLabel { get; }
    }
}

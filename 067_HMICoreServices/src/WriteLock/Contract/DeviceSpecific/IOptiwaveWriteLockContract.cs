/*
 * Adds old, new and confirmation password arguments for password changes, and a mapping from
 * AccessRole to the device's numeric role ID.
 */
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.Contract.Common;
using HMI.Base.Communication;

namespace HMI.Core.Services.WriteLock.Contract.DeviceSpecific
{
   public interface IOptiwaveWriteLockContract : IWriteLockContract, ICriticalDependencies 
    {
        int GetAccessRoleID(AccessRole accessRole);

        TypedArgument<int> OldPassword { get; }
        TypedArgument<int> NewPassword { get; }
        TypedArgument<int> ConfirmationPassword { get; }
    }
}

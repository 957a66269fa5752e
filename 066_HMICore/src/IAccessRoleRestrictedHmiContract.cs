/*
 * HMI contract that also states the access roles required to read and to write.
 */
using HMI.Base.Communication;

namespace HMI.Core
{
    public interface IAccessRoleRestrictedHmiContract : IHmiContract
    {
        AccessRole RequiredWriteAccessRole { get; }

        AccessRole RequiredReadAccessRole { get; }
    }
}

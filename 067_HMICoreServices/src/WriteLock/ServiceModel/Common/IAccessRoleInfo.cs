/*
 * Identifies an access role by its enum value and localizable display name.
 */
using HMI.Base.Communication;
using TextResources;

namespace HMI.Core.Services.WriteLock.ServiceModel.Common
{
    public interface IAccessRoleInfo
    {     
        AccessRole Role { get; }
        ITextResource Name { get; }
    }
}

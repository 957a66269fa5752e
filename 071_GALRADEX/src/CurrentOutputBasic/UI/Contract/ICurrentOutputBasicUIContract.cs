// Stand-in written from its caller (the Level device's CurrentOutputBasic contract): the contract of
// the current output UI plug-in, restricted by access role.
using HMI.Core;

namespace CurrentOutputBasic.UI.Contract
{
    public interface ICurrentOutputBasicUIContract : IAccessRoleRestrictedHmiContract
    {
    }
}

/*
 * Fixed menu settings: show the device status and access role headers, and allow header
 * navigation.
 */
using HMI.Runtime.Mobile.Contracts;

namespace OpticheckLevelMobile
{
    public class AppOptions : IAppOptions
    {
        public bool ShowDeviceStatusMenuHeader { get => true; }
        public bool ShowAccessRoleMenuHeader { get => true; }
        public bool AllowMenuHeaderNavigation { get => true; }
    }
}

/*
 * Supplies fixed app options: all three menu header flags return true on every read, with no
 * stored state or configuration behind them.
 */
using HMI.Runtime.Xamarin.Contracts;

namespace OpticheckLevelMobile.Common
{
    public class AppOptions : IAppOptions
    {
        public bool ShowDeviceStatusMenuHeader
        {
            get { return true; }
        }

        public bool ShowAccessRoleMenuHeader
        {
            get { return true; }
        }

        public bool AllowMenuHeaderNavigation
        {
            get { return true; }
        }
    }
}

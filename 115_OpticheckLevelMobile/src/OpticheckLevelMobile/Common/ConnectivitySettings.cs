/*
 * Gives fixed connectivity settings, each a constant: a default Bluetooth password, automatic
 * critical parameter reads on, and both OTA flags off.
 */
using HMI.Runtime.Xamarin.Contracts;

namespace OpticheckLevelMobile.Common
{
    public class ConnectivitySettings : IConnectivitySettings
    {
        public string DefaultBluetoothPassword
        {
            get { return "0000"; }
        }

        public bool AutoReadCriticalParameters
        {
            get { return true; }
        }

        public bool SkipOtaUpdateAccessRoleCheck => false;

        public bool AllowOtaUpdateRestore => false;
    }
}

/*
 * Fixed connectivity settings: a default Bluetooth password, automatic reading of critical
 * parameters, and no skipping of the OTA access-role check or OTA restore.
 */
using HMI.Runtime.Mobile.Contracts;

namespace OpticheckLevelMobile
{
    public class ConnectivitySettings : IConnectivitySettings
    {
        public string DefaultBluetoothPassword { get => "0000"; }
        public bool AutoReadCriticalParameters { get => true; }        
        public bool SkipOtaUpdateAccessRoleCheck { get => false; }
        public bool AllowOtaUpdateRestore { get => false; }
    }
}

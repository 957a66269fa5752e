/*
 * Read-only connection settings: a default Bluetooth password plus flags for critical-parameter
 * reads and Ota update checks and restore.
 */
namespace HMI.Runtime.Mobile.Contracts;

public interface IConnectivitySettings
{
    string DefaultBluetoothPassword { get; }
    bool AutoReadCriticalParameters { get; }
    bool SkipOtaUpdateAccessRoleCheck { get; }
    bool AllowOtaUpdateRestore { get; }
}

// Stand-in written from its callers: the log texts of the Bluetooth info service and the service ids they end with.
namespace DeviceIdentificationService
{
    internal static class StringReferences
    {
        public const string UnableToReadBluetoothInfo = "Unable to read the Bluetooth info: ";
        public const string UableToQueryBluetoothVersionNumber = "Unable to query the Bluetooth version number: ";
        public const string UnableToQueryBluetoothAccessLevel = "Unable to query the Bluetooth access level: ";
        public const string UnableToLookupLogin = "Unable to look up the current login.";
        public const string UnableToReadLogInHistory = "Unable to read the login history entry ";
    }

    internal static class StringConstants
    {
        public const string BluetoothInfoServiceId = "BleInfo";
        public const string BluetoothVersionNmbrServiceId = "BleFirmwareVersion";
        public const string BluetoothAccessLevelServiceId = "BluetoothAccessLevel";
    }
}

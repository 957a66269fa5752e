/*
 * Holds the embedded resource name for the settings list.
 */
namespace DeviceModel
{
    internal class SettingsListResource
    {
        internal const string ResourceName = "DeviceModel.SettingsList";

        public SettingsListResource()
        {
        }
    }
}

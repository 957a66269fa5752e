// Written for this build: the demo ids and log tag prefix the demo device configs name.
namespace DeviceCommunication
{
    public enum EDemoId
    {
        SINGLE_MASTER_30M
    }

    public static class Logging
    {
        public const string TAG_DEMO_CONFIG_PREFIX = "DemoConfig_";
    }
}

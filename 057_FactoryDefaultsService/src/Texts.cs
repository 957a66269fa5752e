// Stand-in written from its callers (FactoryDefaultsService's log lines): the service's log texts.
namespace FactoryDefaults.Service
{
    internal static class Texts
    {
        public const string ERROR_WRITE_TO_DEVICE = "Writing the reset to factory defaults to the device failed.";
        public const string ERROR_DEVICE_OPERATION = "The device did not finish the reset to factory defaults.";
    }
}

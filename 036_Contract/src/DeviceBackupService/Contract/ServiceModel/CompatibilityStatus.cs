/*
 * Lists the outcomes of checking a backup against a device, and factory restore outcomes.
 */
namespace DeviceBackupService.Contract.ServiceModel
{
    public enum CompatibilityStatus
    {
        Compatible,
        SerialNumberMismatch,
        ERNumberMismatch,
        DeviceTypeMismatch,
        CGProductionNumberMismatch
    }

    public enum FactoreRestoreStatus
    {
        None,
        BadSerial
    }
}

/*
 * Access levels numbered 0 (USER) up to 4 (FACTORY), used for read and write requirements.
 */
namespace DeviceModel.GenericDeviceModel
{
    public enum AccessLevel
    {
        USER = 0,
        OPERATOR = 1,
        EXPERT = 2,
        SERVICE = 3,
        FACTORY = 4
    }
}

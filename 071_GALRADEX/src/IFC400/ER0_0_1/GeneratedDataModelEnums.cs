// Stand-in written from its caller (DeviceIdentificationService) and the other devices' identification contracts,
// whose squawk and BLE on values are 1 and off values 0: the device model's squawk and on/off codes.
namespace IFC400.ER0_0_1
{
    public static class GeneratedDataModelEnums
    {
        public enum CB1_IFC400_SquawkCode
        {
            OFF = 0,
            ON = 1
        }

        public enum Common_DetailedOnOffUndef
        {
            Off = 0,
            On = 1
        }
    }
}

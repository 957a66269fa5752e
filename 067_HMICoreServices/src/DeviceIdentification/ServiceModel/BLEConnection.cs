/*
 * Bluetooth connection states; ON is 0, OFF is 1 and Unknown is set explicitly to 2.
 */
namespace HMI.Core.Services.DeviceIdentification.ServiceModel;

public enum BLEConnection
{
    ON,
    OFF,
    Unknown = 0x2
}

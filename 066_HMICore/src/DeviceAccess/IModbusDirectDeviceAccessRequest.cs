/*
 * Extends the direct request with Modbus function and sub-function codes, address, sub-address and
 * quantity.
 */
namespace HMI.Core.DeviceAccess
{
    public interface IModbusDirectDeviceAccessRequest : IDirectDeviceAccessRequest
    {
        int FunctionCode { get; }

        int SubFunctionCode { get; }

        int Address { get; }

        int SubAddress { get; }

        int Quantity { get; }
    }
}

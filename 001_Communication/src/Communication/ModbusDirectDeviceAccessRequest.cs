/*
 * Holds the parameters of a Modbus request sent directly to a device: function code, address,
 * quantity and optional request data.
 */
using HMI.Core.DeviceAccess;

namespace Communication
{
    public class ModbusDirectDeviceAccessRequest : IModbusDirectDeviceAccessRequest
    {
        public DirectDeviceAccessRequestTransactionType TransactionType { get; set; }
        public int FunctionCode { get; set; }
        public int SubFunctionCode { get; set; }
        public int Address { get; set; }
        public int SubAddress { get; set; }
        public int Quantity { get; set; }

        public string RequestData { get; set; }

        /// <summary>
        /// Sets only these four values; TransactionType, SubFunctionCode and SubAddress keep their
        /// defaults unless assigned afterwards.
        /// </summary>
        public ModbusDirectDeviceAccessRequest(int functionCode, int address, int quantity, string requestData = "")
        {
            this.FunctionCode = functionCode;
            this.Quantity = quantity;
            this.Address = address;
            this.RequestData = requestData;
        }
    }
}

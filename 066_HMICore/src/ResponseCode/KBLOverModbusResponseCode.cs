/*
 * Splits a response code array into a Modbus code, an optional KBL code and a general-error flag,
 * after the base stores the raw array.
 */
namespace HMI.Core.ResponseCode
{
    using System;

    public class KBLOverModbusResponseCode : ResponseCode
    {
        public int? ModbusCode { get; set; }

        public int? KBLCode { get; set; }

        // General KBL error code indicated that there was no specific KBL error code with high priority to indicate
        public bool IsGeneralKBLErrorCode { get; set; }

        public KBLOverModbusResponseCode(ResponseCodeInfo responseCodeInfo)
            : base(responseCodeInfo)
        {
            // Null or empty input leaves both codes null and the flag false.
            if (responseCodeInfo.ResponseCode == null || responseCodeInfo.ResponseCode.Length == 0)
            {
                return;
            }

            this.ModbusCode = responseCodeInfo.ResponseCode[0];
            if (responseCodeInfo.ResponseCode.Length <= 1)
            {
                this.KBLCode = default(int?);
            }
            else
            {
                // Element 1 is the KBL code; element 2 is a flag, nonzero meaning true.
                this.KBLCode = responseCodeInfo.ResponseCode[1];
                this.IsGeneralKBLErrorCode = Convert.ToBoolean(responseCodeInfo.ResponseCode[2]);
            }

        }
    }
}

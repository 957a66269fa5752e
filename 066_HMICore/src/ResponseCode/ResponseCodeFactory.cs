/*
 * Picks the IResponseCode implementation from the bus type and, on Modbus only, from the tunnel
 * type.
 */
using HMI.Base.Communication;

namespace HMI.Core.ResponseCode
{
    public static class ResponseCodeFactory
    {
        public static IResponseCode CreateResponseCode(ResponseCodeInfo responseCodeInfo, BusType communicationBusType, TunnelType tunnelType)
        {
            switch (communicationBusType)
            {
                case BusType.KBL:
                    return new KBLResponseCode(responseCodeInfo);
                case BusType.Modbus:
                    // On Modbus, a KBL tunnel gives KBLOverModbusResponseCode, and any other
                    // tunnel gives plain ResponseCode.
                    switch (tunnelType)
                    {
                        case TunnelType.KBL:
                          return new KBLOverModbusResponseCode(responseCodeInfo);

                        default:
                          return new ResponseCode(responseCodeInfo);
                    }
            }
            // Any bus other than KBL or Modbus gets plain ResponseCode. The tunnel type is not
            // checked for KBL.
            return new ResponseCode(responseCodeInfo);
        }
    }
}

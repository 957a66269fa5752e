/*
 * Holds the raw response code array reference and response type from a ResponseCodeInfo, which
 * subclasses then parse.
 */
namespace HMI.Core.ResponseCode
{
    public class ResponseCode : IResponseCode
    {
        public int[] Code { get; set; }

        public ResponseType Type { get; set; }

        public ResponseCode(ResponseCodeInfo responseCodeInfo)
        {
            this.Code = responseCodeInfo.ResponseCode;
            this.Type = responseCodeInfo.ResponseType;
        }
    }
}

/*
 * Reply to a request: error, raw data, request id, a custom result and a completion flag.
 */
using SYSALIX.Library.SpecificResults;

namespace LorroVex.Application.Interfaces
{
    public interface IKBleResponse
    {
        LorroVexError LorroVexError { get; }
        byte[] Data { get; }
        uint RequestId { get; set; }
        ICustomResult CustomResult { get; }
        bool IsComplete { get; }
    }
}

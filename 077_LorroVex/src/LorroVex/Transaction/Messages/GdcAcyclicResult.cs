/*
 * Outcome of an acyclic request: Success 0, Failure 1 or Delay 2.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcAcyclicResult
    {
        [OriginalName("SUCCESS")]
        Success = 0,
        [OriginalName("FAILURE")]
        Failure = 1,
        [OriginalName("DELAY")]
        Delay = 2,
    }
}

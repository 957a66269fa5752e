/*
 * Warmstart is 0 and Coldstart 1, one below RequestRestartType.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcRestartType
    {
        [OriginalName("WARMSTART")]
        Warmstart = 0,
        [OriginalName("COLDSTART")]
        Coldstart = 1,
    }
}

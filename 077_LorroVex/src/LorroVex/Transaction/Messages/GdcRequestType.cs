/*
 * Protobuf enum of request operations. Read here is 0, whereas RequestStandardType.Read is 1.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcRequestType
    {
        [OriginalName("READ")]
        Read = 0,
        [OriginalName("WRITE")]
        Write = 1,
        [OriginalName("CHECK_ONLY")]
        CheckOnly = 2,
        [OriginalName("STORE_ONLY")]
        StoreOnly = 3,
        [OriginalName("USE_CONTROLBYTE")]
        UseControlbyte = 4,
    }
}

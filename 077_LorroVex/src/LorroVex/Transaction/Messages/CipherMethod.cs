/*
 * Protobuf enum of cipher methods; each OriginalName attribute holds the name used in the proto
 * definition.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum CipherMethod
    {
        [OriginalName("UNDEFINED")]
        Undefined = 0,
        [OriginalName("PACE_AES128")]
        PaceAes128 = 1,
        [OriginalName("BONDED_AES128")]
        BondedAes128 = 2,
    }
}

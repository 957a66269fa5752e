/*
 * Protobuf enum of access rights from Automatic at 0 to Service at 4; OriginalName attributes keep
 * the proto names.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcAccessRight
    {
        [OriginalName("AUTOMATIC")]
        Automatic = 0,
        [OriginalName("USER")]
        User = 1,
        [OriginalName("OPERATOR")]
        Operator = 2,
        [OriginalName("EXPERT")]
        Expert = 3,
        [OriginalName("SERVICE")]
        Service = 4,
    }
}

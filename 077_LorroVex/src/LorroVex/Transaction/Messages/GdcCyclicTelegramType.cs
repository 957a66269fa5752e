/*
 * Protobuf enum of cyclic telegram types in which 0 is Invalid and Type0 to Type3 are 1 to 4. That
 * places them one above LorroVexGdcCyclicTelegramType, while CyclicTelegramKind marks Invalid as
 * 0xFF.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcCyclicTelegramType
    {
        [OriginalName("CYCLIC_TELEGRAM_TYPE_INVALID")]
        CyclicTelegramTypeInvalid = 0,
        [OriginalName("CYCLIC_TELEGRAM_TYPE_0")]
        CyclicTelegramType0 = 1,
        [OriginalName("CYCLIC_TELEGRAM_TYPE_1")]
        CyclicTelegramType1 = 2,
        [OriginalName("CYCLIC_TELEGRAM_TYPE_2")]
        CyclicTelegramType2 = 3,
        [OriginalName("CYCLIC_TELEGRAM_TYPE_3")]
        CyclicTelegramType3 = 4,
    }
}

// Stand-in: the quality bits of the GALRADEX measurement status words (Par_42042 ... Par_42049):
// the two-bit process field (bits 6 and 7) and the out-of-specification bit 15.
namespace GALRADEX.ER1_0_0
{
    public enum QualityStatusRawValues
    {
        NotUsable = 0,
        ConditionallyUsable = (int)Par_42042_LevelStatus_FormatInfoEnum.eItem_MEAS_QUALTY_STAT_PROCESS_BIT_01_Text,
        NonProcessValue = (int)Par_42042_LevelStatus_FormatInfoEnum.eItem_MEAS_QUALTY_STAT_PROCESS_BIT_10_Text,
        Usable = ConditionallyUsable | NonProcessValue,
        OutOfSpecification = (int)Par_42042_LevelStatus_FormatInfoEnum.eItem_MEAS_QUALTY_STAT_OUT_OF_SPEC_Text
    }
}

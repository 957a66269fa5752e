/*
 * Names codes 0 and 1; unlike DensitySimfmtInfEnabledEnum, the second value is 1, not 255.
 */
namespace MFC400S.ER2_0_2
{
    public enum DensityCyclicDataEnabledEnum
    {
        DensitySimtp_Enabled_0 = 0,
        DensitySimtp_Enabled_1 = 1,
    }
}

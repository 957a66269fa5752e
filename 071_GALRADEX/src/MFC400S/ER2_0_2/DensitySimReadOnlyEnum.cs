/*
 * Names the two codes 0 and 1 of a two-way setting.
 */
namespace MFC400S.ER2_0_2
{
    public enum DensitySimReadOnlyEnum
    {
        DensitySimtp_SimVarReadOnly_0 = 0,
        DensitySimtp_SimVarReadOnly_1 = 1,
    }
}

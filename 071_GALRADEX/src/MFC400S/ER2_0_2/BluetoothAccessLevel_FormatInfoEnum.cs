/*
 * Names three consecutive codes 0 to 2; the long numeric suffixes are part of the names, not the
 * values.
 */
namespace MFC400S.ER2_0_2
{
    public enum BluetoothAccessLevel_FormatInfoEnum
    {
        BluetoothAccessLevel_FormatInfo_TextProvider = 0,
        BluetoothAccessLevel_FormatInfo_TextProvider_493323197 = 1,
        BluetoothAccessLevel_FormatInfo_TextProvider_1341247557 = 2,
    }
}

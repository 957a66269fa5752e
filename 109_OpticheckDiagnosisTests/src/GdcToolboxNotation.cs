// Stand-in written from its callers (the IFC400 test groups): bit test on a GDC status byte array.
namespace OpticheckDiagnosis.Tests
{
    internal static class GdcToolboxNotation
    {
        public static bool IsBitSet(byte[] data, int byteNumber, int bitPosition)
        {
            return (data[byteNumber] & (1 << bitPosition)) != 0;
        }
    }
}

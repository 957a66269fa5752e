/*
 * Numbered schema versions 0 to 6, stored as unsigned 64-bit values.
 */
namespace OpticheckDiagnosis.Runtime.Model.Migration
{
    public enum OpticheckVerificationSchema : ulong
    {
        Schema0 = 0,
        Schema1 = 1,
        Schema2 = 2,
        Schema3 = 3,
        Schema4 = 4,
        Schema5 = 5,
        Schema6 = 6,
    }
}

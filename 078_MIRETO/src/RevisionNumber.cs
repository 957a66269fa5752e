/*
 * Holds the revision number as a const string, which is copied into referencing code when it
 * compiles.
 */
namespace MIRETO
{
    internal static class RevisionNumber
    {
        public const string GitRevisionNumber = "6570";
    }
}

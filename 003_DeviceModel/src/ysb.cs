// Stand-in for the missing obfuscator string lookup; it decodes nothing.
internal sealed class ysb
{
    public static string gbd(int id)
    {
        throw new System.NotSupportedException("The hidden string lookup is not available.");
    }
}

// Stand-in for the missing obfuscator stream decoder; it decodes nothing.
internal static class StreamHelpers
{
    public static void scr(System.IO.Stream input, System.IO.Stream output)
    {
        throw new System.NotSupportedException("The hidden resource decoder is not available.");
    }
}

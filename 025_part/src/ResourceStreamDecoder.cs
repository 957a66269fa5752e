// Stand-in for the missing obfuscator resource decoder; it decodes nothing.
internal sealed class ResourceStreamDecoder
{
    public static System.IO.MemoryStream Decode(System.IO.Stream input)
    {
        throw new System.NotSupportedException("The hidden resource decoder is not available.");
    }
}

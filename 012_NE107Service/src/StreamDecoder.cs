// Written for this build: the obfuscator's stream decoder that ResourceStrings calls is not among the
// decompiled sources. It decodes nothing and fails plainly.
using System;
using System.IO;

internal sealed class StreamDecoder
{
    public static MemoryStream ufq(Stream stream)
    {
        throw new NotSupportedException("The hidden string table is not available in this build.");
    }
}

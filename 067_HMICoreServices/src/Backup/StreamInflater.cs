// Stand-in for the obfuscated stream inflater the snapshot reader calls; it decodes nothing.
using System;
using System.IO;

namespace HMI.Core.Services.Backup;

internal static class StreamInflater
{
    public static void Inflate(Stream source, Stream destination)
    {
        throw new NotSupportedException("Compressed snapshot streams are not supported.");
    }
}

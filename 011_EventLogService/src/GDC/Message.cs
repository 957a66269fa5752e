// Written for this build: the obfuscated text holder that the GDC log reader calls is not among the
// decompiled sources. It decodes nothing and fails plainly.
using System;
using TextResources;

namespace EventLog.Service.GDC
{
    internal static class Message
    {
        public static ITextResource MessageDoseNoContainTag => throw new NotSupportedException("The hidden text MessageDoseNoContainTag is not available in this build.");

        public static ITextResource LogReaderName => throw new NotSupportedException("The hidden text LogReaderName is not available in this build.");

        public static ITextResource LogReaderPath => throw new NotSupportedException("The hidden text LogReaderPath is not available in this build.");
    }
}

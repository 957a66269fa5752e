// Written for this build: the obfuscated text holder that the GDC log reader calls is not among the
// decompiled sources. Stand-in for the missing obfuscator string lookup: it decodes nothing and answers
// with the key as text.
using TextResources;
using TextResources.ResourceManager;

namespace EventLog.Service.GDC
{
    internal static class Message
    {
        public static ITextResource MessageDoseNoContainTag => new DelegateTextResource(() => nameof(MessageDoseNoContainTag));

        public static ITextResource LogReaderName => new DelegateTextResource(() => nameof(LogReaderName));

        public static ITextResource LogReaderPath => new DelegateTextResource(() => nameof(LogReaderPath));
    }
}

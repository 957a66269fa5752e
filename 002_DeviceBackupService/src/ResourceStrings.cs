// Stand-in for the missing obfuscator string lookup; it decodes nothing.
using System;

internal static class ResourceStrings
{
    public static string LookupString(int id)
    {
        throw new NotSupportedException("The hidden string lookup is not available.");
    }
}
